<%@ Page Inherits="TrigonometryCal" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
</asp:Content>

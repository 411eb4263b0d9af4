<%@ Page Inherits="CommonForm" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Settings</h1>
    <asp:Button ID="btnUpdateSession" runat="server" Text="Write all settings" OnClick="UpdateSession" />
    <asp:Button ID="btnUpdateQuestion" runat="server" Text="Write question count" OnClick="UpdateQuestion" />
</asp:Content>

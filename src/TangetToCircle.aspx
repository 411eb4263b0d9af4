<%@ Page Inherits="TangetToCircle" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
<input id="sExpressions" value="Tangent: d=10, r=6"><button type="button" onclick="PageMethods.GenerateMatrix(v('sExpressions'), show, fail)">Solve</button>
<div id="Result"></div>
</asp:Content>

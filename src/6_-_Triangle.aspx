<%@ Page Inherits="Triangle" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
<input id="sExpressions" value="a=3, b=4, C=90"><button type="button" onclick="PageMethods.GenerateMatrix(v('sExpressions'), show, fail)">Solve</button>
<div id="Result"></div>
</asp:Content>

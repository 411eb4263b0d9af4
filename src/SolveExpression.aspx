<%@ Page Inherits="SolveExpression" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server"/> <input id="txtName" runat="server"/>
<input id="sExpression" value="a*(b+2)^2/c"/> <input id="sArguments" value="a=2,b=1,c=3"/>
<input type="button" value="Solve" onclick="PageMethods.GenerateMatrix(v('sExpression'), v('sArguments'), show, fail)"/>
<div id="Result"></div>
</asp:Content>

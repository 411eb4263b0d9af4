<%@ Page Inherits="NewtonRaphson" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Newton-Raphson</h1><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
f(x) = 0 <input id="sExpression"/> x0, accuracy <input id="sArguments"/>
<button type="button" onclick="PageMethods.GenerateMatrix(v('sExpression'), v('sArguments'), show, fail)">Solve</button>
<div id="Result"></div>
</asp:Content>

<%@ Page Inherits="LeastSquareApproximation" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Least squares</h1><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
Rows <input id="iRow"/> Columns <input id="iCol"/> [A|b] a:b:... <input id="dMatrixA"/>
<input type="button" value="Solve" onclick="PageMethods.SolveSystemofEquation(+v('iRow') || 0, +v('iCol') || 0, v('dMatrixA'), show, fail)"/>
<div id="Result"></div>
</asp:Content>

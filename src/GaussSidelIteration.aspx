<%@ Page Inherits="GaussSidelIteration" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Gauss-Seidel</h1><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
Order <input id="iMatrixOrder"/> [A|b] a:b:... <input id="dAugmentedMatrixA"/> Iterations <input id="iIteration"/>
<input type="button" value="Solve" onclick="PageMethods.SolveSystemofEquation(+v('iMatrixOrder') || 0, v('dAugmentedMatrixA'), +v('iIteration') || 0, show, fail)"/>
<div id="Result"></div>
</asp:Content>

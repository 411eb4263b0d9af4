<%@ Page Inherits="GaussJordan" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Gauss-Jordan</h1><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
Order <input id="iMatrixOrder"/> [A|b] a:b:... <input id="dAugmentedMatrixA"/>
<input type="button" value="Solve" onclick="PageMethods.SolveSystemofEquation(+v('iMatrixOrder') || 0, v('dAugmentedMatrixA'), show, fail)"/>
<div id="Result"></div>
</asp:Content>

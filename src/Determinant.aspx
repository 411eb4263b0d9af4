<%@ Page Inherits="Determinant" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Determinant</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Order <input id="iMatrixOrder" value="3" oninput="grid('dMatrixA', v('iMatrixOrder'), v('iMatrixOrder'))" /><div id="dMatrixA"></div>
<button type="button" onclick="PageMethods.SolveDeterminant(v('iMatrixOrder'), cells('dMatrixA'), show, fail)">Solve</button>
<div id="Result"></div>
<script>
grid('dMatrixA', 3, 3);
function SolveForDeterminant(s) { PageMethods.SolveDeterminant(Math.round(Math.sqrt(s.split(':').length)), s, show, fail); }
</script>
</asp:Content>

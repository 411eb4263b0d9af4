<%@ Page Inherits="Determinant" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Order <input id="iMatrixOrder" oninput="grid('dMatrixA', value, value)" /><div id="dMatrixA"></div>
<button type="button" onclick="PageMethods.SolveDeterminant(v('iMatrixOrder'), cells('dMatrixA'), show, fail)">Solve</button>
<div id="Result"></div>
<script>function SolveForDeterminant(s) { PageMethods.SolveDeterminant(Math.round(Math.sqrt(s.split(':').length)), s, show, fail); }</script>
</asp:Content>

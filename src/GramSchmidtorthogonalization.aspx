<%@ Page Inherits="GramSchmidtorthogonalization" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Gram-Schmidt</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" />
Rows <input id="iRow" /> Columns <input id="iCol" /> a:b:... <input id="dMatrixA" />
<button type="button" onclick="PageMethods.Solveorthogonalize(v('iRow'), v('iCol'), v('dMatrixA'), show, fail)">Solve</button><div id="Result"></div>
<script>function SolveForOrthogonalization(s) { var n = Math.round(Math.sqrt(s.split(':').length)); PageMethods.Solveorthogonalize(n, n, s, show, fail); }</script>
</asp:Content>

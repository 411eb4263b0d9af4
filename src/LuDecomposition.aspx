<%@ Page Inherits="LuDecomposition" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>LU decomposition</h1>
    <asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" /><br />
    Order <input id="iMatrixOrder" /> A row by row, split by : <input id="sMatrixA" />
    <script>function SolveForLUDecompose(s) { document.getElementById('sMatrixA').value = s; document.getElementById('iMatrixOrder').value = Math.round(Math.sqrt(s.split(':').length)); document.getElementById('btnSolve').click(); }</script>
    <input id="btnSolve" type="button" value="Solve" onclick="PageMethods.SolveSystemofEquation(Number(v('iMatrixOrder')) || 0, v('sMatrixA'), show, fail)" />
    <div id="Result"></div>
</asp:Content>

<%@ Page Inherits="MatrixAdditionSubtraction" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Rows <input id="iMatrixOrderRow" oninput="g()" /> Columns <input id="iMatrixOrderCol" oninput="g()" />
<select id="sSolutionType"><option>Addition</option><option>Subtraction</option></select>
A <div id="dMatrixA"></div>B <div id="dMatrixB"></div>
<button type="button" onclick="PageMethods.SolveMatrix(v('iMatrixOrderRow'), v('iMatrixOrderCol'), cells('dMatrixA'), cells('dMatrixB'), v('sSolutionType'), show, fail)">Solve</button>
<button type="button" onclick="PageMethods.UpdateMatrixC(v('sSolutionType'), show, fail)">C for this type</button>
<div id="Result"></div>
<script>function g() { grid('dMatrixA', v('iMatrixOrderRow'), v('iMatrixOrderCol')); grid('dMatrixB', v('iMatrixOrderRow'), v('iMatrixOrderCol')); }</script>
</asp:Content>

<%@ Page Inherits="EqualityMatrix" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
Rows <input id="iMatrixOrderRow" oninput="g()" /> Columns <input id="iMatrixOrderCol" oninput="g()" />
A <div id="dMatrixA"></div>B <div id="dMatrixB"></div>
<button type="button" onclick="PageMethods.SolveMatrix(v('iMatrixOrderRow'), v('iMatrixOrderCol'), cells('dMatrixA'), cells('dMatrixB'), show, fail)">Solve</button>
<div id="Result"></div>
<script>function g() { grid('dMatrixA', v('iMatrixOrderRow'), v('iMatrixOrderCol')); grid('dMatrixB', v('iMatrixOrderRow'), v('iMatrixOrderCol')); }</script>
</asp:Content>

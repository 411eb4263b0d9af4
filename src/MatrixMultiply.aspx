<%@ Page Inherits="MatrixMultiply" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
A: rows <input id="iMatrixOrderRowA" oninput="g()" /> columns <input id="iMatrixOrderColA" oninput="g()" /><div id="dMatrixA"></div>
B: rows <input id="iMatrixOrderRowB" oninput="g()" /> columns <input id="iMatrixOrderColB" oninput="g()" /><div id="dMatrixB"></div>
<button type="button" onclick="PageMethods.SolveMatrix(v('iMatrixOrderRowA'), v('iMatrixOrderColA'), v('iMatrixOrderRowB'), v('iMatrixOrderColB'), cells('dMatrixA'), cells('dMatrixB'), show, fail)">Multiply</button>
<button type="button" onclick="PageMethods.GetInputText(v('iMatrixOrderRowA'), v('iMatrixOrderColB'), to('MatrixC'), fail)">Grid for C</button>
<button type="button" onclick="PageMethods.GetInputTextandMaTrixCValue(v('iMatrixOrderRowA'), v('iMatrixOrderColB'), function (s) { s = s.split('@#$'); to('MatrixC')(s[0]); sC = s[1]; }, fail)">Type C yourself</button>
<button type="button" onclick="show(cells('MatrixC') == sC && sC ? 'Right' : 'Wrong')">Check C</button>
<div id="MatrixC"></div><div id="Result"></div>
<script>var sC; function g() { grid('dMatrixA', v('iMatrixOrderRowA'), v('iMatrixOrderColA')); grid('dMatrixB', v('iMatrixOrderRowB'), v('iMatrixOrderColB')); }</script>
</asp:Content>

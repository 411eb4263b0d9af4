<%@ Page Inherits="MatrixMultiply" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Matrix Multiplication</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
A: rows <input id="iMatrixOrderRowA" value="2" oninput="g()" /> columns <input id="iMatrixOrderColA" value="2" oninput="g()" /><div id="dMatrixA"></div>
B: rows <input id="iMatrixOrderRowB" value="2" oninput="g()" /> columns <input id="iMatrixOrderColB" value="2" oninput="g()" /><div id="dMatrixB"></div>
<button type="button" onclick="PageMethods.SolveMatrix(v('iMatrixOrderRowA'), v('iMatrixOrderColA'), v('iMatrixOrderRowB'), v('iMatrixOrderColB'), cells('dMatrixA'), cells('dMatrixB'), show, fail)">Multiply</button>
<button type="button" onclick="PageMethods.GetInputText(v('iMatrixOrderRowA'), v('iMatrixOrderColB'), to('MatrixC'), fail)">Grid for C</button>
<button type="button" onclick="PageMethods.GetInputTextandMaTrixCValue(v('iMatrixOrderRowA'), v('iMatrixOrderColB'), function (s) { s = s.split('@#$'); to('MatrixC')(s[0]); sC = s[1]; }, fail)">Type C yourself</button>
<button type="button" onclick="show(cells('MatrixC') == sC && sC ? 'C is right' : 'C is not right')">Check C</button>
<div id="MatrixC"></div><div id="Result"></div>
<script>var sC; function g() { grid('dMatrixA', v('iMatrixOrderRowA'), v('iMatrixOrderColA')); grid('dMatrixB', v('iMatrixOrderRowB'), v('iMatrixOrderColB')); } g();</script>
</asp:Content>

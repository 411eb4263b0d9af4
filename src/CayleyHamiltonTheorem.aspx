<%@ Page Inherits="CayleyHamiltonTheorem" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Cayley-Hamilton Theorem</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Order <input id="iMatrixOrder" value="3" oninput="grid('dMatrixA', v('iMatrixOrder'), v('iMatrixOrder'))" /><div id="dMatrixA"></div>
Find (-1 for the inverse of A, k for the power A<sup>k</sup>) <input id="iFindValue" value="-1" /><br/>
<button type="button" onclick="PageMethods.CayleyHamilton(v('iMatrixOrder'), v('iFindValue'), cells('dMatrixA'), show, fail)">Solve</button>
<div id="Result"></div>
<script>grid('dMatrixA', 3, 3);</script>
</asp:Content>

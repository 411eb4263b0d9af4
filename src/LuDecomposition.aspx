<%@ Page Inherits="LuDecomposition" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>A = LU</h1><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
Order <input id="iMatrixOrder"/> A a:b:... <input id="sMatrixA"/>
<input type="button" value="Solve" onclick="PageMethods.SolveSystemofEquation(+v('iMatrixOrder') || 0, v('sMatrixA'), show, fail)"/>
<div id="Result"></div>
<script>function SolveForLUDecompose(s) { PageMethods.SolveSystemofEquation(Math.round(Math.sqrt(s.split(':').length)), s, show, fail); }</script>
</asp:Content>

<%@ Page Inherits="GaussElimination" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Gauss Elimination</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Order <input id="iMatrixOrder" value="3" oninput="grid('dAugmentedMatrixA', v('iMatrixOrder'), Number(v('iMatrixOrder')) + 1)" /><div id="dAugmentedMatrixA"></div>
<button type="button" onclick="PageMethods.SolveSystemofEquation(v('iMatrixOrder'), cells('dAugmentedMatrixA'), show, fail)">Solve</button>
<div id="Result"></div>
<script>grid('dAugmentedMatrixA', 3, 3 + 1);</script>
</asp:Content>

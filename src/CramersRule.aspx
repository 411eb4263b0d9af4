<%@ Page Inherits="CramersRule" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Order <input id="iMatrixOrder" oninput="grid('dAugmentedMatrixA', value, +value + 1)" /><div id="dAugmentedMatrixA"></div>
<button type="button" onclick="PageMethods.SolveSystemofEquation(v('iMatrixOrder'), cells('dAugmentedMatrixA'), show, fail)">Solve</button>
<div id="Result"></div>
</asp:Content>

<%@ Page Inherits="GaussJordanInverse" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Inverse by Gauss-Jordan</h1>
    <asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" /><br />
    Order <input id="iMatrixOrder" /> A row by row, split by : <input id="dAugmentedMatrixA" />
    <input type="button" value="Solve" onclick="PageMethods.SolveSystemofEquation(Number(v('iMatrixOrder')) || 0, v('dAugmentedMatrixA'), show, fail)" />
    <div id="Result"></div>
</asp:Content>

<%@ Page Inherits="JacobiMethod" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Jacobi iteration</h1>
    <asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" /><br />
    Order <input id="iMatrixOrder" /> [A|b] row by row, split by : <input id="dAugmentedMatrixA" /> Iterations <input id="iIteration" />
    <input type="button" value="Solve" onclick="PageMethods.SolveSystemofEquation(Number(v('iMatrixOrder')) || 0, v('dAugmentedMatrixA'), Number(v('iIteration')) || 0, show, fail)" />
    <div id="Result"></div>
</asp:Content>

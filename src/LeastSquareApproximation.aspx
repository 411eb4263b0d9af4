<%@ Page Inherits="LeastSquareApproximation" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Least-squares approximation</h1>
    <asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" /><br />
    Rows <input id="iRow" /> Columns <input id="iCol" /> [A|b] row by row, split by : <input id="dMatrixA" />
    <input type="button" value="Solve" onclick="PageMethods.SolveSystemofEquation(Number(v('iRow')) || 0, Number(v('iCol')) || 0, v('dMatrixA'), show, fail)" />
    <div id="Result"></div>
</asp:Content>

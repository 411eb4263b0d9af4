<%@ Page Inherits="KnapsackProblem" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Knapsack</h1>Items <input id="sArraySizes" value="3"/>
<button type=button onclick="PageMethods.GenerateMatrix(v('sArraySizes'),to('T'),fail)">Table</button>
<button type=button onclick="PageMethods.GenerateMatrixValues(v('sArraySizes'),to('T'),fail)">Example</button>
<div id=T></div>Capacity <input id="MaxWeight"/>
<button type=button onclick="PageMethods.SolveKnapSack(cells('T'),v('MaxWeight'),0,show,fail)">0/1</button>
<button type=button onclick="PageMethods.SolveKnapSack(cells('T'),v('MaxWeight'),1,show,fail)">Fractional</button>
<div id="Result"></div>
</asp:Content>

<%@ Page Inherits="Fibonacciheap" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Fibonacci heap</h1><asp:Label ID="LblDateTime" runat="server" /><br/>
Numbers <input id="sSortingNumbers" /> <button type="button" onclick="GenerateHeapSolution(v('sSortingNumbers'))">Solve</button>
<div id="Result"></div>
<script>function SetLastNumber(s) { sSortingNumbers.value = s; } function GenerateHeapSolution(s) { SetLastNumber(s); PageMethods.GenerateMatrix(s, show, fail); }</script>
</asp:Content>

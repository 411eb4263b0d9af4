<%@ Page Inherits="FibonacciTree" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Fibonacci heap</h1>
Numbers <input id="sSortingNumbers" /> <button type="button" onclick="GenerateHeapSolution(v('sSortingNumbers'))">Solve</button>
<div id="Result"></div>
<script>function GenerateHeapSolution(s) { sSortingNumbers.value = s; PageMethods.GenerateMatrix(s, show, fail); }</script>
</asp:Content>

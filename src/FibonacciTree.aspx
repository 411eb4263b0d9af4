<%@ Page MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" Inherits="FibonacciTree" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Fibonacci heap: full solution</h1>
Numbers <input id="sSortingNumbers" /> <button type="button" onclick="GenerateHeapSolution(v('sSortingNumbers'))">Solve</button>
<div id="Result"></div>
<script>
function SetLastNumber(s) { sSortingNumbers.value = s; }
function GenerateHeapSolution(s) { SetLastNumber(s); PageMethods.GenerateMatrix(s, show, fail); }
</script>
</asp:Content>

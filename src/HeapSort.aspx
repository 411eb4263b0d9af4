<%@ Page Inherits="HeapSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
<input id="sSortingNumbers" /> 1 max, 2 min <input id="sSolutionType" value="1" />
<button type="button" onclick="GenerateMatrixHeap(v('sSortingNumbers'), v('sSolutionType'))">Heap sort</button>
<div id="Result"></div>
<script>
function SetLastNumber(s) { sSortingNumbers.value = s; }
function GenerateMatrixHeap(s, sType) { SetLastNumber(s); sSolutionType.value = sType; PageMethods.GenerateMatrix(s, sType, show, fail); }
</script>
</asp:Content>

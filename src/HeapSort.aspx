<%@ Page Inherits="HeapSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Heap Sort</h1>
<asp:Label ID="LblDateTime" runat="server" /><br />
Numbers <input id="sSortingNumbers" />
Heap (1 max, 2 min) <input id="sSolutionType" value="1" />
<button type="button" onclick="Sort()">Sort</button>
<div id="Result"></div>
<script>
function SetLastNumber(s) { sSortingNumbers.value = s; }
function Sort() { PageMethods.GenerateMatrix(v('sSortingNumbers'), v('sSolutionType'), show, fail); }
function GenerateMatrixHeap(s, sType) { SetLastNumber(s); sSolutionType.value = sType; Sort(); }
</script>
</asp:Content>

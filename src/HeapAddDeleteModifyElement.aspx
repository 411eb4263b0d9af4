<%@ Page Inherits="HeapAddDeleteModifyElement" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Heap: Add, Delete, Modify</h1>
<asp:Label ID="LblDateTime" runat="server" /><br />
Numbers <input id="sSortingNumbers" />
Heap (1 max, 2 min) <input id="iSolutionType" value="1" />
<button type="button" onclick="PageMethods.GenerateHeapMatrix(v('sSortingNumbers'), v('iSolutionType'), show, fail)">Build heap</button><br />
1 insert, 2 delete, 3 modify <input id="iSelectedType" value="1" /> Value <input id="iCurrentValue" /> New value <input id="iModifyValue" value="0" />
<button type="button" onclick="PageMethods.GenerateMatrix(v('iSelectedType'), v('iCurrentValue'), v('iModifyValue'), show, fail)">Change heap</button>
<div id="Result"></div>
<script>
function SetLastNumber(s) { sSortingNumbers.value = s; }
</script>
</asp:Content>

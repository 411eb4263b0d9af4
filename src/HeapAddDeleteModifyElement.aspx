<%@ Page Inherits="HeapAddDeleteModifyElement" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
<input id="sSortingNumbers" /> 1 max, 2 min <input id="iSolutionType" value="1" />
<button type="button" onclick="PageMethods.GenerateHeapMatrix(v('sSortingNumbers'), v('iSolutionType'), show, fail)">Build heap</button>
1 insert, 2 delete, 3 modify <input id="iSelectedType" value="1" /> value <input id="iCurrentValue" /> new <input id="iModifyValue" value="0" />
<button type="button" onclick="PageMethods.GenerateMatrix(v('iSelectedType'), v('iCurrentValue'), v('iModifyValue'), show, fail)">Change heap</button>
<div id="Result"></div>
<script>function SetLastNumber(s) { sSortingNumbers.value = s; }</script>
</asp:Content>

<%@ Page Inherits="HeapExtractMaxMin" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
<input id="sSortingNumbers" /> 1 max, 2 min <input id="sSolutionType" value="1" />
<button type="button" onclick="PageMethods.GenerateHeapMatrix(v('sSortingNumbers'), v('sSolutionType'), show, fail)">Build heap</button>
<button type="button" onclick="PageMethods.GenerateMatrix(v('sSortingNumbers'), v('sSolutionType'), show, fail)">Extract root</button>
<div id="Result"></div>
<script>function SetLastNumber(s) { sSortingNumbers.value = s; }</script>
</asp:Content>

<%@ Page Inherits="SelectionSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Selection Sort</h1>
<asp:Label ID="LblDateTime" runat="server" /><br />
Numbers <input id="sSortingNumbers" />
<button type="button" onclick="PageMethods.GenerateMatrix(v('sSortingNumbers'), show, fail)">Sort</button>
<div id="Result"></div>
<script>
function SetLastNumber(s) { sSortingNumbers.value = s; }
</script>
</asp:Content>

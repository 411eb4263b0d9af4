<%@ Page Inherits="CountingSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
<input id="sSortingNumbers" /> <button type="button" onclick="GenerateMatrixRadix(v('sSortingNumbers'))">Counting sort</button>
<div id="Result"></div>
<script>
function SetLastNumber(s) { sSortingNumbers.value = s; }
function GenerateMatrixRadix(s) { SetLastNumber(s); PageMethods.GenerateMatrix(s, show, fail); }
</script>
</asp:Content>

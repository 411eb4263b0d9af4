<%@ Page Inherits="CountingSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Counting Sort</h1>
<asp:Label ID="LblDateTime" runat="server" /><br />
Numbers <input id="sSortingNumbers" />
<button type="button" onclick="Sort()">Sort</button>
<div id="Result"></div>
<script>
function SetLastNumber(s) { sSortingNumbers.value = s; }
function Sort() { PageMethods.GenerateMatrix(v('sSortingNumbers'), show, fail); }
function GenerateMatrixRadix(s) { SetLastNumber(s); Sort(); }
</script>
</asp:Content>

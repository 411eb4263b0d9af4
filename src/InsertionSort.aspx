<%@ Page Inherits="InsertionSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Insertion Sort</h1>
<asp:Label ID="LblDateTime" runat="server" /><br />
Numbers <input id="sSortingNumbers" />
<button type="button" onclick="Sort()">Sort</button>
<div id="Result"></div>
<script>
function SetLastNumber(s) { sSortingNumbers.value = s; }
function Sort() { PageMethods.GenerateMatrix(v('sSortingNumbers'), show, fail); }
function GenerateMatrixBucket(s) { SetLastNumber(s); Sort(); }
</script>
</asp:Content>

<%@ Page Inherits="bucketSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Bucket Sort</h1>
<asp:Label ID="LblDateTime" runat="server" /><br />
Numbers <input id="sSortingNumbers" />
Bucket size <input id="sBucketSize" />
<button type="button" onclick="PageMethods.GenerateMatrix(v('sSortingNumbers'), parseInt(v('sBucketSize')) || 0, show, fail)">Sort</button>
<div id="Result"></div>
<script>
function SetLastNumber(s, iSize) { sSortingNumbers.value = s; sBucketSize.value = iSize; }
</script>
</asp:Content>

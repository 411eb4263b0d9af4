<%@ Page Inherits="bucketSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
<input id="sSortingNumbers" /> size <input id="sBucketSize" /> <button type="button" onclick="PageMethods.GenerateMatrix(v('sSortingNumbers'), parseInt(v('sBucketSize')) || 0, show, fail)">Bucket sort</button>
<div id="Result"></div>
<script>function SetLastNumber(s, iSize) { sSortingNumbers.value = s; sBucketSize.value = iSize; }</script>
</asp:Content>

<%@ Page Inherits="ShellSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
<input id="sSortingNumbers" /> <button type="button" onclick="PageMethods.GenerateMatrix(v('sSortingNumbers'), show, fail)">Shell sort</button>
<div id="Result"></div>
<script>function SetLastNumber(s) { sSortingNumbers.value = s; }</script>
</asp:Content>

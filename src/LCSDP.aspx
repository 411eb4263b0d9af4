<%@ Page Inherits="LCSDP" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>LCS</h1><input id="stxtFirst"/> <input id="stxtSecond"/>
<button type=button onclick="PageMethods.GenerateMatrix(v('stxtFirst'),v('stxtSecond'),show,fail)">Solve</button>
<div id="Result"></div>
<script>function SetStrings(a, b) { stxtFirst.value = a; stxtSecond.value = b; }</script>
</asp:Content>

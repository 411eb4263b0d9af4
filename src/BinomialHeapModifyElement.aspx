<%@ Page Inherits="BinomialHeapModifyElement" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Binomial heap</h1><asp:Label ID="LblDateTime" runat="server" /><br/>
Numbers <input id="sSortingNumbers" /> <button type="button" onclick="GenrateModifyElement(v('sSortingNumbers'))">Build</button><br/>
1 insert, 2 delete, 3 modify <input id="iSelectedType" value="1" /> Value <input id="iCurrentValue" /> New value <input id="iModifyValue" value="0" />
<button type="button" onclick="PageMethods.GenerateMatrix(v('iSelectedType'), v('iCurrentValue'), v('iModifyValue'), show, fail)">Change</button>
<div id="Result"></div>
<script>function SetLastNumber(s) { sSortingNumbers.value = s; } function GenrateModifyElement(s) { SetLastNumber(s); PageMethods.GenerateHeapMatrix(s, show, fail); }</script>
</asp:Content>

<%@ Page Inherits="MergBinomialHeap" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Binomial heaps merged</h1>
Numbers <input id="sSortingNumbers" /> <button type="button" onclick="M(0)">Heap 1</button> <button type="button" onclick="M(1)">Heap 2</button> <button type="button" onclick="M(2)">Merge</button>
<div id="Result"></div>
<script>function M(i) { PageMethods.GenerateMatrix(v('sSortingNumbers'), i, show, fail); }</script>
</asp:Content>

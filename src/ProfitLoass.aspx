<%@ Page Inherits="ProfitLoass" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Profit and loss</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><button type="button" onclick="PageMethods.GenerateMatrix('', show, fail)">Worksheet</button><div id="Result"></div>
<script>function SubmitAnswerA(id) { PageMethods.GetSubmitAnswerA(v(id), id, mark(id), fail); }</script>
</asp:Content>

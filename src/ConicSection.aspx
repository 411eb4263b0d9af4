<%@ Page Inherits="ConicSection" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Straight line</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><button type="button" onclick="PageMethods.GenerateMatrix('', show, fail)">Worksheet</button><br/>Box <input id="sValue" /><button type="button" onclick="PageMethods.CalculateCIS(v('sValue'), to('Answer'), fail)">Its answer</button> <span id="Answer"></span><div id="Result"></div>
<script>function SubmitAnswerA(id) { PageMethods.GetSubmitAnswerA(id, mark(id), fail); }</script>
</asp:Content>

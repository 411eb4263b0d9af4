<%@ Page Inherits="CoordinateGeometry" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Coordinate geometry</h1><button type="button" onclick="PageMethods.GenerateMatrix('', show, fail)">Worksheet</button><div id="Result"></div>
<script>function SubmitAnswerA(id) { PageMethods.GetSubmitAnswerA(v(id), id, mark(id), fail); }</script>
</asp:Content>

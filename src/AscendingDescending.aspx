<%@ Page Inherits="AscendingDescending" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Ascending and Descending Order</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    <script>function rows(n) { return function (a) { var s = ''; for (var i = 0; i < a.length; i += n) s += a.slice(i, i + n).join(', ') + '<br/>'; to('Answers')(s); }; }</script>
    Questions <input id="iQuestion" /> Numbers a row <input id="Ielement" /> From <input id="iMinRange" /> To <input id="iMaxRange" /> Order (0 ascending, 1 descending) <input id="iOrderType" /><br />
    <input type="button" value="Make worksheet" onclick="PageMethods.GenerateMatrix(v('iQuestion'), v('Ielement'), v('iMinRange'), v('iMaxRange'), v('iOrderType'), show, fail)" />
    <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, rows(Number(v('Ielement'))), fail)" />
    <div id="Result"></div>
    <div id="Answers"></div>
</asp:Content>

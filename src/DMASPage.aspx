<%@ Page Inherits="DMASPage" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Order of operations (DMAS)</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Expression <input id="sExpressions" />
    <input type="button" value="Solve" onclick="PageMethods.GenerateMatrix(v('sExpressions'), show, fail)" />
    <input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix(0, show, fail)" />
    <input type="button" value="Answers" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
    <div id="Result"></div>
</asp:Content>

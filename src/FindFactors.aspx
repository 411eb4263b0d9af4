<%@ Page Inherits="FindFactors" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Factors of a number</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Number <input id="sExpressions" />
    <input type="button" value="By multiplication" onclick="PageMethods.GenerateMatrix(v('sExpressions'), 0, show, fail)" />
    <input type="button" value="By division" onclick="PageMethods.GenerateMatrix(v('sExpressions'), 1, show, fail)" />
    <input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix(0, show, fail)" />
    <input type="button" value="Answers" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
    <div id="Result"></div>
</asp:Content>

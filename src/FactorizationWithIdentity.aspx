<%@ Page Inherits="FactorizationWithIdentity" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Factorisation with identities</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    <input id="sExpressions" /> <input type="button" value="Solve" onclick="PageMethods.GenerateMatrix(v('sExpressions'), show, fail)" /><br />
    Identity (1: a^2 - b^2, 2: a^2 + 2ab + b^2, 3: a^2 - 2ab + b^2) <input id="iIdentityType" value="1" /><br />
    Level 1 or 2 <input id="iDifficultyType" value="1" /> <input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix(v('iIdentityType'), v('iDifficultyType'), show, fail)" />
    <input type="button" value="Answers" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
    <div id="Result"></div>
</asp:Content>

<%@ Page Inherits="SquareRootByPrimeFactorization" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Square root by prime factorisation</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Number <input id="sSquareRoot" />
    <input type="button" value="Square root" onclick="PageMethods.GenerateMatrix(Number(v('sSquareRoot')) || 0, 0, show, fail)" />
    <input type="button" value="Smallest multiplier" onclick="PageMethods.GenerateMatrix(Number(v('sSquareRoot')) || 0, 1, show, fail)" />
    <input type="button" value="Smallest divisor" onclick="PageMethods.GenerateMatrix(Number(v('sSquareRoot')) || 0, 2, show, fail)" />
    <br />Test (0 root, 1 perfect?) <input id="iID" value="0" />
    <input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix(Number(v('iID')) || 0, show, fail)" />
    <input type="button" value="Answers" onclick="PageMethods.GetSubmitAnswer(Number(v('iID')) || 0, show, fail)" />
    <div id="Result"></div>
</asp:Content>

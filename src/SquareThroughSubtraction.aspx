<%@ Page Inherits="SquareThroughSubtraction" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Square root through subtraction</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Number <input id="sSquareRoot" />
    <input type="button" value="Square root" onclick="PageMethods.GenerateMatrix(Number(v('sSquareRoot')) || 0, show, fail)" />
    <input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)" />
    <input type="button" value="Answers" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
    <div id="Result"></div>
</asp:Content>

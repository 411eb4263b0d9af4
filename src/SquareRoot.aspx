<%@ Page Inherits="SquareRoot" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Square Root</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Number <input id="sSquareRoot" /> <br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('sSquareRoot'), show, fail)">Square root</button>
    <button type="button" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)">Test yourself</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Answers</button>
    <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

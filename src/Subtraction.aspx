<%@ Page Inherits="Subtraction" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Subtraction</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Questions <input id="iQuestionCount" value="10" /> Digits <input id="iDigits" value="3" /> Borrowing (0 or 1) <input id="icarryOver" value="0" /> <br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('iQuestionCount'), v('iDigits'), v('icarryOver'), show, fail)">Worksheet</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Answers</button>
    <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

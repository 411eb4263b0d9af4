<%@ Page Inherits="Multiply" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Multiplication</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Multiplier digits <input id="iMultiplier" value="1" /> Questions <input id="iQuestionCount" value="10" /> Multiplicand digits <input id="iMultiplicand" value="3" /> Carrying (0 or 1) <input id="icarryOver" value="0" /> <br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('iMultiplier'), v('iQuestionCount'), v('iMultiplicand'), v('icarryOver'), show, fail)">Worksheet</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Answers</button>
    <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

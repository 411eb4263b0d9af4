<%@ Page Inherits="Addition" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Addition</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Numbers <input id="iNumberToAdd" value="2" /> Digits <input id="iDigits" value="3" /> Carrying (0 or 1) <input id="icarryOver" value="0" /> <br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('iNumberToAdd'), 0, v('iDigits'), v('icarryOver'), show, fail)">Worksheet</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Answers</button>
    <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

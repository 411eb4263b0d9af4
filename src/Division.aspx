<%@ Page Inherits="Division" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Division</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Divisor <input id="sDivisor" /> Dividend <input id="sDividened" /> With remainder <input id="sWithRemainder" value="true" /> <br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('sDivisor'), v('sDividened'), v('sWithRemainder'), show, fail)">Divide</button>
    <button type="button" onclick="PageMethods.GenerateTestYourselfMatrix(v('sWithRemainder'), show, fail)">Test yourself</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Answers</button>
    <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

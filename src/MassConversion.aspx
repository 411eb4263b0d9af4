<%@ Page Inherits="MassConversion" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Mass Conversion</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    kg <input id="txtKG" value="0" /> g <input id="txtGram" value="0" /> Direction (0: kg and g to g, 1: g to kg and g) <input id="txtType" value="0" /> <br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('txtKG'), v('txtGram'), v('txtType'), show, fail)">Convert</button>
    <button type="button" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)">Test yourself</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Answers</button>
    <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

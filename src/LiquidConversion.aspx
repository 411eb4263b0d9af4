<%@ Page Inherits="LiquidConversion" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Liquid Conversion</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    l <input id="txtKG" value="0" /> ml <input id="txtGram" value="0" /> Direction (0: l and ml to ml, 1: ml to l and ml) <input id="txtType" value="0" /> <br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('txtKG'), v('txtGram'), v('txtType'), show, fail)">Convert</button>
    <button type="button" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)">Test yourself</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Answers</button>
    <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

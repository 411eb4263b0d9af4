<%@ Page Inherits="MissingNumbers" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Missing Numbers</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Questions <input id="iQuestion" /> Numbers a row <input id="Ielement" /> From <input id="iMinRange" /> To <input id="iMaxRange" /><br />
    <input type="button" value="Make worksheet" onclick="PageMethods.GenerateMatrix(v('iQuestion'), v('Ielement'), v('iMinRange'), v('iMaxRange'), show, fail)" />
    <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)" />
    <div id="Result"></div>
    <div id="Answers"></div>
</asp:Content>

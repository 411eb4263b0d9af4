<%@ Page Inherits="RandomNumberToWord" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Random Numbers in Words</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Questions <input id="iQuestion" /> From <input id="iMinRange" /> To <input id="iMaxRange" /><br />
    <input type="button" value="Make worksheet" onclick="PageMethods.GenerateMatrix(v('iQuestion'), v('iMinRange'), v('iMaxRange'), show, fail)" />
    <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)" />
    <div id="Result"></div>
    <div id="Answers"></div>
</asp:Content>

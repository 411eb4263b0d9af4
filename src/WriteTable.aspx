<%@ Page Inherits="WriteTable" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Write the Table</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Table of <input id="iTableNumber" /> From <input id="iStartNumber" /> To <input id="iEndingNumber" /><br />
    <input type="button" value="Make worksheet" onclick="PageMethods.GenerateMatrix(v('iTableNumber'), v('iStartNumber'), v('iEndingNumber'), show, fail)" />
    <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)" />
    <div id="Result"></div>
    <div id="Answers"></div>
</asp:Content>

<%@ Page Inherits="WriteRandomTable" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Write Random Tables</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Questions <input id="iTotalQuestion" /> Tables from <input id="iTableNumberRange1" /> to <input id="iTableNumberRange2" /> Times from <input id="iMinRange" /> to <input id="iMaxRange" /><br />
    <input type="button" value="Make worksheet" onclick="PageMethods.GenerateMatrix(v('iTotalQuestion'), v('iTableNumberRange1'), v('iTableNumberRange2'), v('iMinRange'), v('iMaxRange'), show, fail)" />
    <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)" />
    <div id="Result"></div>
    <div id="Answers"></div>
</asp:Content>

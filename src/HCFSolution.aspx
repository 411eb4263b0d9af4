<%@ Page Inherits="HCFSolution" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" />
<input id="sHCFNumbers" value="12,18,24" /> <input type="button" value="Find HCF" onclick="PageMethods.GenerateMatrix(v('sHCFNumbers'), show, fail)" />
<input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)" /> <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
<div id="Result"></div>
</asp:Content>

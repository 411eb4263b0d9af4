<%@ Page Inherits="HCFSolution" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /> Name <input id="txtName" runat="server" /><br />
Numbers <input id="sHCFNumbers" /> <input type="button" value="Find HCF" onclick="PageMethods.GenerateMatrix(v('sHCFNumbers'), show, fail)" /><br />
<input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)" /> <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" /><br />
<div id="Result"></div>
</asp:Content>

<%@ Page Inherits="ConvertDecimalToFraction" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /> Name <input id="txtName" runat="server" /><br />
Decimal <input id="sDecimalNumber" /> <input type="button" value="Convert" onclick="PageMethods.GenerateMatrix(v('sDecimalNumber'), show, fail)" /><br />
<input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)" /> <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" /><br />
<div id="Result"></div>
</asp:Content>

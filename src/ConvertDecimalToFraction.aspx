<%@ Page Inherits="ConvertDecimalToFraction" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" />
<input id="sDecimalNumber" value="0.75" /> <input type="button" value="Convert" onclick="PageMethods.GenerateMatrix(v('sDecimalNumber'), show, fail)" />
<input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)" /> <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
<div id="Result"></div>
</asp:Content>

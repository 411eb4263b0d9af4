<%@ Page Inherits="ExpandedForm" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
<input id="dNumber" value="4523.25" /> <input type="button" value="Expand" onclick="PageMethods.GenerateMatrix(v('dNumber'), 0, show, fail)" />
Digits <input id="itxtDigits" /> <input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix(v('itxtDigits'), show, fail)" /> <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
<div id="Result"></div>
</asp:Content>

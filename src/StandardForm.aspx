<%@ Page Inherits="StandardForm" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" />
<input id="sExpression" value="45230000" /> <input type="button" value="Standard form" onclick="PageMethods.GenerateMatrix(v('sExpression'), 0, show, fail)" />
Digits <input id="itxtDigits" /> <input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix(v('itxtDigits'), show, fail)" /> <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
<div id="Result"></div>
</asp:Content>

<%@ Page Inherits="solveFraction" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" />
<input id="sExpressionValue" value="(1/2+3/4)*2/3" /> <input type="button" value="Solve" onclick="PageMethods.CalculateCIS(v('sExpressionValue'), show, fail)" />
<input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)" /> <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
<div id="Result"></div>
</asp:Content>

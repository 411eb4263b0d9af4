<%@ Page Inherits="LCMSolution" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" />
<input id="sLCMNumbers" value="4,6,10" /> <input type="button" value="Find LCM" onclick="PageMethods.GenerateMatrix(v('sLCMNumbers'), 0, show, fail)" />
<input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)" /> <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
<div id="Result"></div>
</asp:Content>

<%@ Page Inherits="LargestFraction" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" />
<input id="sLCMNumbers" value="1/2,3/4,5/6" /> <input type="button" value="Find" onclick="PageMethods.GenerateMatrix(v('sLCMNumbers'), show, fail)" />
<input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('', show, fail)" /> <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, show, fail)" />
<div id="Result"></div>
</asp:Content>

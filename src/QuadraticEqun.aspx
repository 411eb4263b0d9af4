<%@ Page Inherits="QuadraticEqun" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server"/> <input id="txtName" runat="server"/>
<input id="QuadExpression" value="2x^2 - 5x + 3 = 0"/>
<input type="button" value="Solve" onclick="PageMethods.GetSubmitAnswer(v('QuadExpression'), show, fail)"/>
<div id="Result"></div>
</asp:Content>

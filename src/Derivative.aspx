<%@ Page Inherits="Derivative" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<input id="sExpression" value="3x^4 - 2x + sin(x)"/>
<input type="button" value="Differentiate" onclick="PageMethods.SubmitAnswer(v('sExpression'), show, fail)"/>
<div id="Result"></div>
</asp:Content>

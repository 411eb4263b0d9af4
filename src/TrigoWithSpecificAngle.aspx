<%@ Page Inherits="TrigoWithSpecificAngle" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" />
<input id="sExpression" value="SIN30*COS60"><button type="button" onclick="PageMethods.SolveTheExpression(v('sExpression'), show, fail)">Solve</button>
<div id="Result"></div>
</asp:Content>

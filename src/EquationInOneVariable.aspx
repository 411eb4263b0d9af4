<%@ Page Inherits="EquationInOneVariable" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server"/> <input id="txtName" runat="server"/>
<input id="sEquation" value="3x + 5 = 2x - 7"/>
<input type="button" value="Solve" onclick="PageMethods.SolveEquation(v('sEquation'), show, fail)"/>
<input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('', to('Test'), fail)"/>
<input type="button" value="Answers" onclick="PageMethods.GetSubmitAnswer(0, show, fail)"/>
<div id="Test"></div>
<div id="Result"></div>
</asp:Content>

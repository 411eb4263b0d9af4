<%@ Page Inherits="Equationin2Variable" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<input id="sEquationA" value="2x + 3y = 7"/> <input id="sEquationB" value="x - y = 1"/><br/>
1 substitution, 2 elimination, 3 cross-multiplication <input id="iSolverType" value="2"/>
<input type="button" value="Solve" onclick="PageMethods.SolveEquationInTwoVariable(v('sEquationA'), v('sEquationB'), parseInt(v('iSolverType')) || 0, show, fail)"/>
<div id="Result"></div>
</asp:Content>

<%@ Page Inherits="EquationInOneVariable" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Linear Equation in One Variable</h1>
    <script>
        function check(s) { show(s.split(',').map(function (x, i) { return (i + 1) + '. ' + (v('Ans' + i).trim() == x ? 'right' : 'wrong, x = ' + x); }).join('<br/>')); }
    </script>
    <asp:Label ID="LblDateTime" runat="server" /> <input id="txtName" runat="server" /><br />
    <input id="sEquation" value="3x + 5 = 2x - 7" />
    <input type="button" value="Solve" onclick="PageMethods.SolveEquation(v('sEquation'), show, fail)" />
    <input type="button" value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('', to('Test'), fail)" />
    <input type="button" value="Submit" onclick="PageMethods.GetSubmitAnswer(0, check, fail)" />
    <div id="Test"></div>
    <div id="Result"></div>
</asp:Content>

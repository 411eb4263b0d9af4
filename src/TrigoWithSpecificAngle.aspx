<%@ Page MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" Inherits="TrigoWithSpecificAngle" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Ratios at special angles</h1><asp:Label ID="LblDateTime" runat="server" /><br/>
<input id="sExpression" /><button type="button" onclick="PageMethods.SolveTheExpression(v('sExpression'), show, fail)">Solve</button>
<div id="Result"></div>
</asp:Content>

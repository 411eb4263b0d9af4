<%@ Page MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" Inherits="TangetToCircle" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Tangents and secants</h1><asp:Label ID="LblDateTime" runat="server" /><br/>
<input id="sExpressions" /><button type="button" onclick="PageMethods.GenerateMatrix(v('sExpressions'), show, fail)">Solve</button>
<div id="Result"></div>
</asp:Content>

<%@ Page Inherits="RamanujanMethod" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Ramanujan</h1><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
P(x) = 0 <input id="sEquation"/>
<button type="button" onclick="PageMethods.GenerateMatrix(v('sEquation'), show, fail)">Solve</button>
<div id="Result"></div>
</asp:Content>

<%@ Page Inherits="BisectionMethod" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Bisection</h1><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
f(x) = 0 <input id="sEquation"/> a <input id="sFirstV"/> b <input id="sSecondV"/>
<button type="button" onclick="PageMethods.GenerateMatrix(v('sEquation'), v('sFirstV'), v('sSecondV'), show, fail)">Solve</button>
<div id="Result"></div>
<script>function SetLastEquation(s) { sEquation.value = s; }</script>
</asp:Content>

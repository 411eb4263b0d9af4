<%@ Page Inherits="FactorizeExpression" %>
<asp:Content ContentPlaceHolderID=ContentPlaceHolder1 runat=server><input id=sFactorExpression><input type=button value=Solve onclick="PageMethods.GenerateMatrix(v('sFactorExpression'),show,fail)">
<div id=Result></div></asp:Content>

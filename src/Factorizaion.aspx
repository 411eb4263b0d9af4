<%@ Page Inherits="Factorizaion" %>
<asp:Content ContentPlaceHolderID=ContentPlaceHolder1 runat=server><asp:Label ID=LblDateTime runat=server /><input id=sExpressions><input type=button value=Solve onclick="PageMethods.GenerateMatrix(v('sExpressions'),show,fail)">
<input type=button value="Test yourself" onclick="PageMethods.GenerateTestYourselfMatrix('',show,fail)"><input type=button value=Answers onclick="PageMethods.GetSubmitAnswer(0,show,fail)"><div id=Result></div></asp:Content>

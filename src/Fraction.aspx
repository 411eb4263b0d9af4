<%@ Page Inherits="Fraction" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<input id="sInputs" value="3/4,5/6" /> 0 simplify, 1 +, 2 -, 3 ×, 4 ÷ <input id="ioption" value="1" /> <input type="button" value="Solve" onclick="PageMethods.SolveFraction(v('sInputs'), v('ioption'), show, fail)" />
<div id="Result"></div>
</asp:Content>

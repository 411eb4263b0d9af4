<%@ Page Inherits="Fraction" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
Fractions <input id="sInputs" /> Option (0 simplify, 1 add, 2 subtract, 3 multiply, 4 divide) <input id="ioption" /> <input type="button" value="Solve" onclick="PageMethods.SolveFraction(v('sInputs'), v('ioption'), show, fail)" /><br />
<div id="Result"></div>
</asp:Content>

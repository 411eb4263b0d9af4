<%@ Page Inherits="LeastSquareNonLinearLaw" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server"><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
Points <input id=sInputs>
<button type=button onclick="PageMethods.GenerateMatrix(v('sInputs'),to('T'),fail)">Table</button><div id=T></div>
y = 1 a x^b, 2 a e^bx, 3 a b^x <input id=sLawType_><button type=button onclick="PageMethods.CurveFittingMethod(cells('T'),v('sLawType_'),show,fail)">Fit</button><div id=Result></div></asp:Content>

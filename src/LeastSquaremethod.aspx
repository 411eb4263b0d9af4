<%@ Page Inherits="LeastSquaremethod" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server"><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
Points <input id=sInputs> 1 line, 2 parabola <input id=sTableType> Weighted (1) <input id=sWeight>
<button type=button onclick="PageMethods.GenerateMatrix(v('sInputs'),'',v('sTableType'),v('sWeight'),to('T'),fail)">Table</button><div id=T></div>
<button type=button onclick="PageMethods.CurveFittingMethod(cells('T'),show,fail)">Fit</button><div id=Result></div></asp:Content>

<%@ Page Inherits="NumericalIntegration" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server"><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
Points <input id=sInputs>
<button type=button onclick="PageMethods.GenerateMatrix(v('sInputs'),to('T'),fail)">Table</button><div id=T></div>
1 trapezoidal, 2 Simpson 1/3, 3 Simpson 3/8 <input id=sTableType><button type=button onclick="PageMethods.SolveNumericalIntegration(cells('T'),v('sTableType'),show,fail)">Solve</button><div id=Result></div></asp:Content>

<%@ Page Inherits="NumericalDifferentiation" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server"><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
Points <input id=sInputs>
<button type=button onclick="PageMethods.GenerateMatrix(v('sInputs'),to('T'),fail)">Table</button><div id=T></div>
0 forward, 1 backward <input id=sTableType> x <input id=sValueToFind> Order <input id=sDerivative><button type=button onclick="PageMethods.GenerateNewtonTable(cells('T'),v('sTableType'),v('sValueToFind'),v('sDerivative'),show,fail)">Solve</button><div id=Result></div></asp:Content>

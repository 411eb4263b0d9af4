<%@ Page Inherits="NewtonForwardBackwardSol" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Newton's formulas</h1><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
n,x0,h <input id="sInputs" value="4,0,1"/><button type="button" onclick="PageMethods.GenerateMatrix(v('sInputs'),to('T'),fail)">Table</button><div id="T"></div>
0 forward, 1 backward <input id="sTableType" value="0"/> x <input id="sValueToFind"/><button type="button" onclick="PageMethods.GenerateNewtonTable(cells('T'),v('sTableType'),v('sValueToFind'),show,fail)">Find</button><div id="Result"></div>
</asp:Content>

<%@ Page Inherits="Statisics1" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">Count <input id=sInputs> 0 raw, 1 discrete, 2 grouped <input id=iType value=0>
<button type=button onclick="PageMethods.GenerateMatrix(v('sInputs'),v('iType'),to('T'),fail)">Table</button><div id=T></div>
0 direct, 1 assumed mean, 2 step deviation <input id=iMethodType value=0><button type=button onclick="PageMethods.GenerateMeanTable(cells('T'),v('iType'),v('iMethodType'),show,fail)">Mean</button><div id=Result></div></asp:Content>

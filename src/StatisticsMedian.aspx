<%@ Page Inherits="StatisticsMedian" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">Count <input id=sInputs> 0 raw, 1 discrete, 2 grouped <input id=iType value=0>
<button type=button onclick="PageMethods.GenerateMatrix(v('sInputs'),v('iType'),to('T'),fail)">Table</button><div id=T></div>
<button type=button onclick="PageMethods.GenerateMedianTable(cells('T'),v('iType'),show,fail)">Median</button><div id=Result></div></asp:Content>

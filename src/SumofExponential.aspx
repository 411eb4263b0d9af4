<%@ Page Inherits="SumofExponential" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server"><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
Points <input id=sInputs>
<button type=button onclick="PageMethods.GenerateMatrix(v('sInputs'),to('T'),fail)">Table</button><div id=T></div>
<button type=button onclick="PageMethods.SumOfExponential(cells('T'),show,fail)">Fit</button><div id=Result></div></asp:Content>

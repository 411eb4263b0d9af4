<%@ Page Inherits="EigenValue" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Order <input id="iMatrixOrder" oninput="grid('dMatrixA', value, value)" /><div id="dMatrixA"></div>
<button type="button" onclick="PageMethods.FindEigenValue(v('iMatrixOrder'), cells('dMatrixA'), show, fail)">Solve</button>
<div id="Result"></div>
</asp:Content>

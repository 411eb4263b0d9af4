<%@ Page Inherits="CayleyHamiltonTheorem" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Order <input id="iMatrixOrder" oninput="grid('dMatrixA', value, value)" /><div id="dMatrixA"></div>
Find (-1: A<sup>-1</sup>, k: A<sup>k</sup>) <input id="iFindValue" /><br/>
<button type="button" onclick="PageMethods.CayleyHamilton(v('iMatrixOrder'), v('iFindValue'), cells('dMatrixA'), show, fail)">Solve</button>
<div id="Result"></div>
</asp:Content>

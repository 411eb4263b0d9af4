<%@ Page Inherits="EigenValue" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Eigenvalues</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Order <input id="iMatrixOrder" value="3" oninput="grid('dMatrixA', v('iMatrixOrder'), Number(v('iMatrixOrder')) + 0)" /><div id="dMatrixA"></div>
<button type="button" onclick="PageMethods.FindEigenValue(v('iMatrixOrder'), cells('dMatrixA'), show, fail)">Solve</button>
<div id="Result"></div>
<script>grid('dMatrixA', 3, 3 + 0);</script>
</asp:Content>

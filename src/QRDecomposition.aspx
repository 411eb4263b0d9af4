<%@ Page Inherits="QRDecomposition" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>QR Algorithm</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" />
Rows <input id="iRow" /> Iterations <input id="iIteration" /> a:b:... <input id="dMatrixA" />
<button type="button" onclick="PageMethods.SolveQRDecomposition(v('iRow'), v('iIteration'), v('dMatrixA'), show, fail)">Solve</button><div id="Result"></div>
</asp:Content>

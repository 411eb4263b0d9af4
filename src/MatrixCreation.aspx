<%@ Page Inherits="MatrixCreation" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Rows <input id="iMatrixOrderRow" /> Columns <input id="iMatrixOrderCol" /> Caption <input id="sMatrixCaption" /><br/>
<button type="button" onclick="PageMethods.CreateZeroMatrix(v('iMatrixOrderRow'), v('iMatrixOrderCol'), show, fail)">Zero</button>
<button type="button" onclick="PageMethods.CreateScalerMatrix(v('iMatrixOrderRow'), v('iMatrixOrderCol'), show, fail)">Scalar</button>
<button type="button" onclick="PageMethods.CreateDiagonalMatrix(v('iMatrixOrderRow'), v('iMatrixOrderCol'), show, fail)">Diagonal</button>
<button type="button" onclick="PageMethods.CreateIdentityMatrix(v('iMatrixOrderRow'), v('iMatrixOrderCol'), show, fail)">Identity</button>
<button type="button" onclick="PageMethods.CreateMatrix(v('iMatrixOrderRow'), v('iMatrixOrderCol'), v('sMatrixCaption'), show, fail)">Grid</button>
<div id="Result"></div>
</asp:Content>

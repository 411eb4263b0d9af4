<%@ Page Inherits="RankofMatrix" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Rank</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" />
Rows <input id="iRow" /> Columns <input id="iCol" /> a:b:... <input id="dMatrixA" />
<button type="button" onclick="PageMethods.FindRankofMatrix(v('iRow'), v('iCol'), v('dMatrixA'), show, fail)">Solve</button><div id="Result"></div>
</asp:Content>

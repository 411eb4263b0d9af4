<%@ Page Inherits="HermiteInterpolation" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Hermite interpolation</h1><asp:Label ID="LblDateTime" runat="server"/><input id="txtName" runat="server"/>
Points <input id="sInputs" value="2"/><button type="button" onclick="PageMethods.GenerateMatrix(v('sInputs'),to('T'),fail)">Table</button><div id="T"></div>
x <input id="sValueToFind"/><button type="button" onclick="PageMethods.FindSolution(cells('T'),v('sValueToFind'),show,fail)">Find</button><div id="Result"></div>
</asp:Content>

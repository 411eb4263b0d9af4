<%@ Page Inherits="Barchart" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Bar chart of a number's digits</h1>
    Number <input id="sInputs" />
    <input type="button" value="Table and bar chart" onclick="PageMethods.GenerateMatrix(v('sInputs'), show, fail)" />
    <div id="Result"></div>
</asp:Content>

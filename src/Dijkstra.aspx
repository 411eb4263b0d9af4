<%@ Page Inherits="Dijkstra" %>
<%@ Register TagPrefix="u" TagName="g" Src="Graph.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Dijkstra</h1><u:g runat="server"/>
<button type=button onclick="PageMethods.AddSourceSinkElement(v('ip1').toUpperCase().charCodeAt(0)-65,to('G'),fail)">Source: first</button>
<div id="Result"></div>
</asp:Content>

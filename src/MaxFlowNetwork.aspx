<%@ Page Inherits="MaxFlowNetwork" %>
<%@ Register TagPrefix="u" TagName="g" Src="Graph.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Maximum flow</h1><u:g runat="server"/>
<button type=button onclick="PageMethods.AddSourceSinkElement(v('ip1'),v('ip2'),to('G'),fail)">Source, sink</button>
<div id="Result"></div>
</asp:Content>

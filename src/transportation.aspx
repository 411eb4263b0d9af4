<%@ Page Inherits="Transportation" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Transportation problem</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
<span oninput="grid('sCosts',v('iresultS'),v('iresultD'))">Sources <input id="iresultS" value="3" /> destinations <input id="iresultD" value="4" /></span>
<div id="sCosts"></div>Supply <input id="sSupply" /> demand <input id="sDemandS" /> (a:b:...)<br/>
Method (1 north-west, 2 least cost, 3 Vogel, 4 MODI):MODI's start:1 steps, 2 none <input id="sSolutionType" value="4:3:1" />
<button type="button" onclick="PageMethods.TransportationAjax(v('iresultD'),v('iresultS'),cells('sCosts')+':',v('sDemandS')+':',v('sSupply')+':',v('sSolutionType'),show,fail)">Solve</button>
<div id="Result"></div><script>grid('sCosts',3,4)</script>
</asp:Content>

<%@ Page MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" Inherits="Transportation" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Transportation problem</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
<span oninput="G()">Sources <input id="iresultS" value="3" /> Destinations <input id="iresultD" value="4" /></span>
<br/>Costs<div id="sCosts"></div>Supply<div id="sSupply"></div>Demand<div id="sDemandS"></div>
Method:start:option (method 1 north-west, 2 least cost, 3 Vogel, 4 MODI from start 1 to 3; option 1 each step, 2 final table)
<input id="sSolutionType" value="4:3:1" />
<button type="button" onclick="PageMethods.TransportationAjax(v('iresultD'), v('iresultS'), cells('sCosts') + ':', cells('sDemandS') + ':', cells('sSupply') + ':', v('sSolutionType'), show, fail)">Solve</button>
<div id="Result"></div>
<script>
function G() { grid('sCosts', v('iresultS'), v('iresultD')); grid('sSupply', 1, v('iresultS')); grid('sDemandS', 1, v('iresultD')); }
G();
</script>
</asp:Content>

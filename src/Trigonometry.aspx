<%@ Page MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" Inherits="Trigonometry" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Right triangle</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
H <input id="SHypotenuse" /> B <input id="SBase" /> P <input id="SPerpandicular" /> Points <input id="STrianglePoints" value="ABC" />
<button type="button" onclick="T('SolveTrignometry')">Solve</button><button type="button" onclick="T('DrawTriangle')">Draw</button><br/>
<input type="file" id="SLoadFileName" /><button type="button" onclick="Load()">Load</button><br/>
<button type="button" onclick="PageMethods.TestYourself('', to('Test'), fail)">Test yourself</button><button type="button" onclick="PageMethods.SubmitAnswer(cells('Test'), show, fail)">Submit</button>
<div id="Test"></div><div id="Result"></div>
<script>
var a = ['SHypotenuse', 'SBase', 'SPerpandicular', 'STrianglePoints'];
function T(m) { PageMethods[m](v(a[0]), v(a[1]), v(a[2]), v(a[3]), show, fail); }
function Load() { var f = SLoadFileName.files[0], d = new FormData(); d.append('f', f); fetch('AjaxFile.ashx', { method: 'POST', body: d }).then(function () { PageMethods.LoadSaveFile(f.name, Fill, fail); }); }
function Fill(s) { var b = s.split(','); if (b.length < 4) return show(s); for (var i in a) document.getElementById(a[i]).value = b[i]; }
</script>
</asp:Content>

<%@ Page Inherits="Trigonometry" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" />
H <input id="SHypotenuse"> B <input id="SBase"> P <input id="SPerpandicular"> <input id="STrianglePoints" value="ABC">
<button type="button" onclick="T('SolveTrignometry')">Solve</button><button type="button" onclick="T('DrawTriangle')">Draw</button>
<input type="file" id="SLoadFileName"><button type="button" onclick="Load(SLoadFileName.files[0])">Load</button>
<button type="button" onclick="PageMethods.TestYourself('', show, fail)">Test</button><button type="button" onclick="PageMethods.SubmitAnswer(cells('Result'), show, fail)">Mark</button>
<div id="Result"></div>
<script>
var a = ['SHypotenuse', 'SBase', 'SPerpandicular', 'STrianglePoints'];
function T(m) { PageMethods[m].apply(0, a.map(v).concat(show, fail)); }
function Load(f) { var d = new FormData(); d.append('f', f); fetch('AjaxFile.ashx', { method: 'POST', body: d }).then(function () { PageMethods.LoadSaveFile(f.name, function (s) { var b = s.split(','); if (!b[3]) show(s); else for (var i in a) window[a[i]].value = b[i]; }, fail); }); }
</script>
</asp:Content>

// The helpers every page calls; each master page loads this file.
function v(id) { return document.getElementById(id).value; }
function to(id) { return function (sResult) { document.getElementById(id).innerHTML = sResult; }; }
var show = to('Result');
function fail(e) { document.getElementById('Result').innerHTML = e.get_message(); }
function cells(id)
{
    var aValues = [], aInputs = document.getElementById(id).getElementsByTagName('input');
    for (var i = 0; i < aInputs.length; i++) aValues.push(aInputs[i].value);
    return aValues.join(':');
}
function grid(id, r, c)
{
    var s = '';
    for (var i = 0; i < r; i++) s += new Array(Number(c) + 1).join('<input/>') + '<br/>';
    document.getElementById(id).innerHTML = s;
}
// A worksheet box's callback: Right or Wrong beside box id, against the value that comes back.
function mark(id) { return function (d) { document.getElementById(id).nextSibling.innerHTML = Number(v(id)) == d ? 'Right' : 'Wrong'; }; }
// Graph pages: the drawing box G starts empty; pt sends a click's point in it.
onload = function () { if (window.G) PageMethods.ResetGraph('', to('G'), fail); };
function pt(e, t) { var r = G.firstChild.getBoundingClientRect(); PageMethods.GenerateGraphCircle(Math.round(e.clientX - r.left), Math.round(e.clientY - r.top), t, to('G'), fail); }

<%@ Control Language="C#" %>
Click: vertex<span id="G" onclick="pt(event,0)"></span><br/>
Edge <input id="ip1"/> to <input id="ip2"/>, <input id="iFR"/>
<button type=button onclick="PageMethods.AddNetworkFlow(v('ip1'),v('ip2'),v('iFR'),to('G'),fail)">Add edge</button>
<button type=button onclick="PageMethods.GenerateFlowDigaram('',show,fail)">Solve</button>
<button type=button onclick="PageMethods.ResetGraph('',to('G'),fail)">Reset</button>

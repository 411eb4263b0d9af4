<%@ Page Inherits="HamiltonianCycle" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Hamiltonian cycle</h1>A click <select id="solType"><option value="0">adds a vertex</option><option value="1">picks two vertices to join</option></select>
<span id="G" onclick="pt(event,v('solType'))"></span><br/>
<button type="button" onclick="PageMethods.FindHamiltonianCycle('',show,fail)">Find</button>
<button type="button" onclick="PageMethods.NextPrevMatrix(-1,show,fail)">Prev</button>
<button type="button" onclick="PageMethods.NextPrevMatrix(1,show,fail)">Next</button>
<button type="button" onclick="PageMethods.ResetGraph('',to('G'),fail)">Reset</button>
<div id="Result"></div>
</asp:Content>

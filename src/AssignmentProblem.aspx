<%@ Page Inherits="AssignmentProblem" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Assignment problem</h1><asp:Label ID="LblDateTime" runat="server" /><input id="txtName" runat="server" /><br/>
Size <input id="iJobs" value="3" oninput="grid('sCosts',v('iJobs'),v('iJobs'))" /><div id="sCosts"></div>
1 minimise, 2 maximise <input id="iAssignmentType" value="1" />
<button type="button" onclick="PageMethods.SolveProblem(v('iJobs'),cells('sCosts'),v('iAssignmentType'),show,fail)">Solve</button>
<div id="Result"></div><script>grid('sCosts',3,3)</script>
</asp:Content>

<%@ Page Title="Extract Max or Min from a Heap" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" AutoEventWireup="true" CodeBehind="HeapExtractMaxMin.aspx.cs" Inherits="HeapExtractMaxMin" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Extract Max or Min from a Heap</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Numbers <input id="sSortingNumbers" /> Heap (1 max, 2 min) <input id="sSolutionType" value="1" /><br />
    <button type="button" onclick="PageMethods.GenerateHeapMatrix(v('sSortingNumbers'), v('sSolutionType'), show, fail)">Build heap</button>
    <button type="button" onclick="PageMethods.GenerateMatrix(v('sSortingNumbers'), v('sSolutionType'), show, fail)">Extract root</button>
    <div id="Result"></div>
    <script>
        function SetLastNumber(s) { document.getElementById('sSortingNumbers').value = s; }
    </script>
</asp:Content>

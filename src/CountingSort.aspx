<%@ Page Title="Counting Sort" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" AutoEventWireup="true" CodeBehind="CountingSort.aspx.cs" Inherits="CountingSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Counting Sort</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Numbers <input id="sSortingNumbers" /><br />
    <button type="button" onclick="Sort()">Sort</button>
    <div id="Result"></div>
    <script>
        function Sort() { PageMethods.GenerateMatrix(v('sSortingNumbers'), show, fail); }
        function SetLastNumber(s) { document.getElementById('sSortingNumbers').value = s; }
        function GenerateMatrixRadix(s) { SetLastNumber(s); Sort(); }
    </script>
</asp:Content>

<%@ Page Title="Insertion Sort" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" AutoEventWireup="true" CodeBehind="InsertionSort.aspx.cs" Inherits="InsertionSort" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Insertion Sort</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Numbers <input id="sSortingNumbers" /><br />
    <button type="button" onclick="Sort()">Sort</button>
    <div id="Result"></div>
    <script>
        function Sort() { PageMethods.GenerateMatrix(v('sSortingNumbers'), show, fail); }
        function SetLastNumber(s) { document.getElementById('sSortingNumbers').value = s; }
        function GenerateMatrixBucket(s) { SetLastNumber(s); Sort(); }
    </script>
</asp:Content>

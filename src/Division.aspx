<%@ Page Title="Division" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" AutoEventWireup="true" CodeBehind="Division.aspx.cs" Inherits="Division" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Division</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Divisor <input id="sDivisor" /> Dividend <input id="sDividened" /> With remainder <input id="sWithRemainder" type="checkbox" checked="checked" /><br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('sDivisor'), v('sDividened'), document.getElementById('sWithRemainder').checked, show, fail)">Divide</button>
    <button type="button" onclick="PageMethods.GenerateTestYourselfMatrix(document.getElementById('sWithRemainder').checked, show, fail)">Test yourself</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Submit</button>
    Answers: <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

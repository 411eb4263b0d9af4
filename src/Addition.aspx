<%@ Page Title="Addition" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" AutoEventWireup="true" CodeBehind="Addition.aspx.cs" Inherits="Addition" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Addition</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Numbers to add <input id="iNumberToAdd" value="2" /> Digits <input id="iDigits" value="3" /> With carrying <input id="icarryOver" type="checkbox" /><br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('iNumberToAdd'), 0, v('iDigits'), document.getElementById('icarryOver').checked ? 1 : 0, show, fail)">Make worksheet</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Submit</button>
    Answers: <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

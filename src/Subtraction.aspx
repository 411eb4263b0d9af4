<%@ Page Title="Subtraction" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" AutoEventWireup="true" CodeBehind="Subtraction.aspx.cs" Inherits="Subtraction" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Subtraction</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Questions <input id="iQuestionCount" value="10" /> Digits <input id="iDigits" value="3" /> With borrowing <input id="icarryOver" type="checkbox" /><br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('iQuestionCount'), v('iDigits'), document.getElementById('icarryOver').checked ? 1 : 0, show, fail)">Make worksheet</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Submit</button>
    Answers: <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

<%@ Page Title="Multiplication" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" AutoEventWireup="true" CodeBehind="Multiply.aspx.cs" Inherits="Multiply" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Multiplication</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    Multiplier digits <input id="iMultiplier" value="1" /> Questions <input id="iQuestionCount" value="10" /> Multiplicand digits <input id="iMultiplicand" value="3" /> With carrying <input id="icarryOver" type="checkbox" /><br />
    <button type="button" onclick="PageMethods.GenerateMatrix(v('iMultiplier'), v('iQuestionCount'), v('iMultiplicand'), document.getElementById('icarryOver').checked ? 1 : 0, show, fail)">Make worksheet</button>
    <button type="button" onclick="PageMethods.GetSubmitAnswer(0, to('Answers'), fail)">Submit</button>
    Answers: <div id="Answers"></div>
    <div id="Result"></div>
</asp:Content>

<%@ Page Title="Test" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Site1.Master" AutoEventWireup="true" CodeBehind="Test.aspx.cs" Inherits="DesignAlgorithms.Test" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Test</h1>
    <asp:Label ID="LblDateTime" runat="server" />
</asp:Content>

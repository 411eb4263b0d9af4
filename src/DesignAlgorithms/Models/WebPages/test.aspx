<%@ Page Title="test" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Site1.Master" AutoEventWireup="true" CodeBehind="test.aspx.cs" Inherits="DesignAlgorithms.Models.WebPages.test" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>test</h1>
</asp:Content>

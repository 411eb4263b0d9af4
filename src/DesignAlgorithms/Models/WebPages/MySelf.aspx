<%@ Page Title="MySelf" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Site1.Master" AutoEventWireup="true" CodeBehind="MySelf.aspx.cs" Inherits="DesignAlgorithms.Models.WebPages.MySelf" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>MySelf</h1>
</asp:Content>

<%@ Page Title="Dummy" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/Site1.Master" AutoEventWireup="true" CodeBehind="Dummy.aspx.cs" Inherits="DesignAlgorithms.Models.WebPages.Dummy" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Dummy</h1>
</asp:Content>

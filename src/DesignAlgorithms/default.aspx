<%@ Page Title="Design Algorithms" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/DesignAlgo.Master" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="DesignAlgorithms._default" %>
<%@ Import Namespace="System.IO" %>
<%@ Import Namespace="System.Linq" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Design Algorithms</h1>
<% string sRoot = Server.MapPath("~");
   foreach (string sFile in Directory.GetFiles(sRoot, "*.aspx", SearchOption.AllDirectories).OrderBy(s => s))
   {
       string sUrl = sFile.Substring(sRoot.Length).Replace('\\', '/').TrimStart('/'); %>
    <a href="/<%= sUrl %>"><%= Path.GetFileNameWithoutExtension(sFile) %></a><br />
<% } %>
</asp:Content>

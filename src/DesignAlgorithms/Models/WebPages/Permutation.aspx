<%@ Page Title="Permutation" Language="C#" MasterPageFile="~/DesignAlgorithms/Models/WebPages/DesignAlgo.Master" AutoEventWireup="true" CodeBehind="Permutation.aspx.cs" Inherits="DesignAlgorithms.Models.WebPages.Permutation" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Permutation and Combination</h1>
    <asp:Label ID="LblDateTime" runat="server" /><br />
    Name <input type="text" id="txtName" runat="server" /><br />
    n <asp:TextBox ID="txtN" runat="server" /> r <asp:TextBox ID="txtR" runat="server" /><br />
    <asp:RadioButton ID="rdPermutation" runat="server" GroupName="Type" Text="Permutation" Checked="true" />
    <asp:RadioButton ID="rdCombination" runat="server" GroupName="Type" Text="Combination" /><br />
    <asp:Button ID="Button1" runat="server" Text="Calculate" OnClick="Button1_Click" />
    <div><asp:Label ID="Label1" runat="server" /></div>
</asp:Content>

<%@ Page MasterPageFile="~/DesignAlgorithms/Models/WebPages/Master.Master" Inherits="TrigonometryCal" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h1>Trigonometry</h1><asp:Label ID="LblDateTime" runat="server" /><br/>
</asp:Content>

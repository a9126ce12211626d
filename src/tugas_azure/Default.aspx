<%@ Page Title="Business Partner" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="tugasazure._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Business Partner</h2>
    <asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_Click" />
    <asp:GridView ID="gvBPartner" runat="server" />
</asp:Content>

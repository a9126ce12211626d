<%@ Page Title="Add Business Partner" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="AddBPartner.aspx.cs" Inherits="tugasazure.AddBPartner" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Add Business Partner</h2>
    <p>Code <asp:TextBox ID="txtCode" runat="server" /></p>
    <p>Name <asp:TextBox ID="txtName" runat="server" /></p>
    <p>Description <asp:TextBox ID="txtDescription" runat="server" /></p>
    <p>Phone <asp:TextBox ID="txtPhone" runat="server" /></p>
    <p>Email <asp:TextBox ID="txtEmail" runat="server" /></p>
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Label ID="info" runat="server" />
</asp:Content>

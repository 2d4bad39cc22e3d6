<%@ Page Title="Manager Dashboard" Language="C#" MasterPageFile="~/GeneralManagerOperations.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h1>Manager Dashboard</h1></asp:Content>

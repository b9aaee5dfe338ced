<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="BelvaNor.Web.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>BelvaNor - Log in</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>BelvaNor</h1>
        <p>User name: <asp:TextBox ID="txtUserName" runat="server" /></p>
        <p>Password: <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></p>
        <p><asp:Button ID="btnLogin" runat="server" Text="Log in" OnClick="btnLogin_Click" /></p>
        <p><asp:Label ID="lblMessage" runat="server" ForeColor="Red" /></p>
    </form>
</body>
</html>

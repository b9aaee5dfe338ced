<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Test.aspx.cs" Inherits="BelvaNor.Web.Test" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>BelvaNor - Test</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lbltest" runat="server" />
    </form>
</body>
</html>

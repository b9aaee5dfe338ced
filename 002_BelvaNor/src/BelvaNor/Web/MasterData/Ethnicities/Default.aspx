<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BelvaNor.Web.MasterData.Ethnicities.Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Ethnicities</title></head>
<body><form id="form1" runat="server"></form></body>
</html>

<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BelvaNor.Web.MasterData.EvidenceType.Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Evidence types</title></head>
<body><form id="form1" runat="server"></form></body>
</html>

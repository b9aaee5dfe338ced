<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BelvaNor.Web.MasterData.FamilyMember.Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Family members</title></head>
<body><form id="form1" runat="server"></form></body>
</html>

<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BelvaNor.Web.MasterData.FollowUps.Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Follow-ups</title></head>
<body><form id="form1" runat="server"></form></body>
</html>

<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BelvaNor.Web.MasterData.ICRecommendation.Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>IC recommendations</title></head>
<body><form id="form1" runat="server"></form></body>
</html>

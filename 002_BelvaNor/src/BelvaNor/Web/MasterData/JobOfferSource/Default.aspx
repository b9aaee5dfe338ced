<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BelvaNor.Web.MasterData.JobOfferSource.Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Job offer sources</title></head>
<body><form id="form1" runat="server"></form></body>
</html>

<%@ Page Language="C#" AutoEventWireup="true" Inherits="Masters_ExportData" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Export Data</title></head>
<body>
    <form id="form1" runat="server"></form>
</body>
</html>

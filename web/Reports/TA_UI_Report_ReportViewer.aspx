<%@ Page Language="C#" AutoEventWireup="true" Inherits="Reports_ReportViewer" %>
<%@ Register Assembly="Site" Namespace="CrystalDecisions.Web" TagPrefix="cr" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Report</title>
    <link rel="stylesheet" href="<%= ResolveUrl("~/Styles/site.css") %>" />
</head>
<body>
    <form id="form1" runat="server">
        <cr:CrystalReportViewer ID="rptViewer" runat="server" OnInit="rptViewer_Init" OnNavigate="rptViewer_Navigate" />
    </form>
</body>
</html>

<%@ Page Language="C#" AutoEventWireup="true" Inherits="Masters_Employee_Spouse" %>
<form id="form1" runat="server"></form>

<%@ Page Language="C#" AutoEventWireup="true" Inherits="MasterFile_GetNotification" %>

<%@ Page Language="C#" AutoEventWireup="false" Inherits="Dalrilia.Remote.Docfetch.DocFetch" %>

<%@ Page Language="C#" Inherits="Dalrilia.Remote.Examples.Portlet.PortletPage, Dalrilia.Remote.Examples.Portlet" %>

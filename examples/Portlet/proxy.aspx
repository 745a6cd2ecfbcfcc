<%@ Page Language="C#" Inherits="Dalrilia.Remote.Examples.Portlet.ProxyPage, Dalrilia.Remote.Examples.Portlet" %>

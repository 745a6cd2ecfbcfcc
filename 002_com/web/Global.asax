<%@ Application Inherits="Search.Global, Dalrilia.Remote" %>

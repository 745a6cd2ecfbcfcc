<%@ Application Inherits="PortalStandIn.Global, PortalStandIn" %>

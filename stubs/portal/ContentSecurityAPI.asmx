<%@ WebService Class="PortalStandIn.ContentSecurityAPI, PortalStandIn" %>

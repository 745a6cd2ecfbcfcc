<%@ WebService Class="PortalStandIn.CollaborationSecurityAPI, PortalStandIn" %>

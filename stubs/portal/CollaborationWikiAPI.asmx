<%@ WebService Class="PortalStandIn.CollaborationWikiAPI, PortalStandIn" %>

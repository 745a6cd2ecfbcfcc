<%@ WebService Class="PortalStandIn.CollaborationProjectAPI, PortalStandIn" %>

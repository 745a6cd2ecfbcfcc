<%@ WebService Class="PortalStandIn.CollaborationDiscussionAPI, PortalStandIn" %>

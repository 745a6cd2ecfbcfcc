<%@ WebService Class="PortalStandIn.CollaborationSubscriptionAPI, PortalStandIn" %>

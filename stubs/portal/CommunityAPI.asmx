<%@ WebService Class="PortalStandIn.CommunityAPI, PortalStandIn" %>

<%@ WebService Class="PortalStandIn.ContentItemAPI, PortalStandIn" %>

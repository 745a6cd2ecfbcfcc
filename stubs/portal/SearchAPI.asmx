<%@ WebService Class="PortalStandIn.SearchAPI, PortalStandIn" %>

<%@ WebService Class="PortalStandIn.QueryAPI, PortalStandIn" %>

<%@ WebService Class="PortalStandIn.QueryInterfaceAPI, PortalStandIn" %>

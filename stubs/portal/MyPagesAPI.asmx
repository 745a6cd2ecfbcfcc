<%@ WebService Class="PortalStandIn.MyPagesAPI, PortalStandIn" %>

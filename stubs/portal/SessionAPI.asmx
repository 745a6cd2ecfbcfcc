<%@ WebService Class="PortalStandIn.SessionAPI, PortalStandIn" %>

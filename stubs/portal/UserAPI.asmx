<%@ WebService Class="PortalStandIn.UserAPI, PortalStandIn" %>

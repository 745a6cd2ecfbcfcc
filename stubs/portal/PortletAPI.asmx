<%@ WebService Class="PortalStandIn.PortletAPI, PortalStandIn" %>

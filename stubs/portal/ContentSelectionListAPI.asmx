<%@ WebService Class="PortalStandIn.ContentSelectionListAPI, PortalStandIn" %>

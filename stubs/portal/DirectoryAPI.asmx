<%@ WebService Class="PortalStandIn.DirectoryAPI, PortalStandIn" %>

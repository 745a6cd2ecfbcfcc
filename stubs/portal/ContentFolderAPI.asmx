<%@ WebService Class="PortalStandIn.ContentFolderAPI, PortalStandIn" %>

<%@ WebService Class="PortalStandIn.DirectoryFolderAPI, PortalStandIn" %>

<%@ WebService Class="PortalStandIn.PortalMigrationAPI, PortalStandIn" %>

<%@ WebService Class="PortalStandIn.JobAPI, PortalStandIn" %>

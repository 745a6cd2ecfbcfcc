<%@ WebService Class="PortalStandIn.CollaborationDocumentAPI, PortalStandIn" %>

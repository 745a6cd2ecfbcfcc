<%@ WebService Class="PortalStandIn.CollaborationTaskListAPI, PortalStandIn" %>

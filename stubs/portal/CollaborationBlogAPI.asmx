<%@ WebService Class="PortalStandIn.CollaborationBlogAPI, PortalStandIn" %>

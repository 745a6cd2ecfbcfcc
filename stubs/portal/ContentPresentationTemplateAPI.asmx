<%@ WebService Class="PortalStandIn.ContentPresentationTemplateAPI, PortalStandIn" %>

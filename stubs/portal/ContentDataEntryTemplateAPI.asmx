<%@ WebService Class="PortalStandIn.ContentDataEntryTemplateAPI, PortalStandIn" %>

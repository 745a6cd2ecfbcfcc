<%@ WebService Class="Dalrilia.Remote.Crawler.Soap.ContainerProviderSoapBinding, Dalrilia.Remote" %>

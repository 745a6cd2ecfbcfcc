<%@ WebService Class="Dalrilia.Remote.Crawler.Soap.DocumentProviderSoapBinding, Dalrilia.Remote" %>

<%@ WebService Class="Dalrilia.Remote.Auth.Soap.SyncProviderSoapBinding, Dalrilia.Remote" %>

<%@ WebService Class="Dalrilia.Remote.Auth.SoapRpc.SyncProviderSoapBinding, Dalrilia.Remote" %>

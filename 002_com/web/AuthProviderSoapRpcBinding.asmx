<%@ WebService Class="Dalrilia.Remote.Auth.SoapRpc.AuthProviderSoapBinding, Dalrilia.Remote" %>

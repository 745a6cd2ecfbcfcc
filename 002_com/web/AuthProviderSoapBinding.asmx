<%@ WebService Class="Dalrilia.Remote.Auth.Soap.AuthProviderSoapBinding, Dalrilia.Remote" %>

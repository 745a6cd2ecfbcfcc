<%@ WebService Class="Dalrilia.Remote.Profile.Soap.ProfileProviderSoapBinding, Dalrilia.Remote" %>

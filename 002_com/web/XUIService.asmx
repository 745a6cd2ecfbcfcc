<%@ WebService Class="Dalrilia.Remote.Sci.Soap.XUIService, Dalrilia.Remote" %>

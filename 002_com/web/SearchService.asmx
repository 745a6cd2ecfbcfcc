<%@ WebService Class="Dalrilia.Remote.Search.Soap.SearchService, Dalrilia.Remote" %>

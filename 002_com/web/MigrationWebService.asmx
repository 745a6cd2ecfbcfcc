<%@ WebService Class="com.dalrilia.remote.migration.transport.server.soap.MigrationWebService.MigrationWebServiceAPISkeletonAdapter, Dalrilia.Remote" %>

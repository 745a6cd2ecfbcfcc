// Stand-in for the portal's DirectoryFolderAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.soap.DirectoryFolderAPIService calls it): the folder tree of DirectoryStore.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.soap;
using P = com.dalrilia.remote.prc.procedural.xp.DalriliaIDLPropertyIDs;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "DirectoryFolderAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/DirectoryFolderAPI.wsdl")]
    [SoapInclude(typeof(QueryFilter))]
    public class DirectoryFolderAPI : WebService
    {
        private const string Ns = "urn:dalrilia-com:DirectoryFolderAPI";

        [WebMethod]
        [SoapRpcMethod(Ns + ".queryRootFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryRootFolderReturn")]
        public QueryResult queryRootFolder(string strLoginToken)
        {
            return queryFolder(strLoginToken, DirectoryStore.RootFolder);
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".queryFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryFolderRequestReturn")]
        public QueryResult queryFolder(string strLoginToken, int nFolderID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(strLoginToken);
                return Store.Result(new[] { Store.Find(DirectoryStore.Folder, nFolderID) });
            }
        }

        /// <summary>The folder whose path ("\" and the names below the root, joined by "\") is the
        /// given one, in any case; no result when there is none.</summary>
        [WebMethod]
        [SoapRpcMethod(Ns + ".queryFolderByPath", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryFolderRequestReturn")]
        public QueryResult queryFolderByPath(string strLoginToken, string strFolderPath)
        {
            lock (Store.Lock)
            {
                Store.UserOf(strLoginToken);
                PortalObject f = Store.Objects.FirstOrDefault(o => o.ClassID == DirectoryStore.Folder
                    && string.Equals((string)o.Props[P.FOLDER_PATH], strFolderPath.TrimEnd('\\').Length == 0 ? "\\" : strFolderPath.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase));
                return f == null ? null : Store.Result(new[] { f });
            }
        }

        /// <summary>The folders right below a folder that pass the filters, ascending by nOrderBy;
        /// a start row or row count below 0 means from the first row, all rows.</summary>
        [WebMethod]
        [SoapRpcMethod(Ns + ".querySubFolders", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("querySubFoldersReturn")]
        public QueryResult querySubFolders(string strLoginToken, int nFolderID, int nOrderBy, int nSkipRows, int nMaxRows, QueryFilter[] arrQueryFilters)
        {
            lock (Store.Lock)
            {
                Store.UserOf(strLoginToken);
                Store.Find(DirectoryStore.Folder, nFolderID);
                IEnumerable<PortalObject> rows = Store.Objects.Where(o => o.ClassID == DirectoryStore.Folder && Equals(o.Props[P.FOLDER_PARENTFOLDERID], nFolderID)
                        && (arrQueryFilters ?? new QueryFilter[0]).All(f => QueryAPI.Matches(o, f)))
                    .OrderBy(o => { object v; o.Props.TryGetValue(nOrderBy, out v); return v; }, QueryAPI.Comparer.Instance)
                    .Skip(Math.Max(nSkipRows, 0));
                if (nMaxRows >= 0)
                    rows = rows.Take(nMaxRows);
                return Store.Result(rows.ToList());
            }
        }
    }
}

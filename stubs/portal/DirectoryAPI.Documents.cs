// Stand-in for the portal's DirectoryAPI SOAP service, its document operations (RPC/encoded, as the
// client proxy com.dalrilia.remote.prc.soap.DirectoryAPIService calls them): submits documents and
// web links into the folders of DirectoryStore, their properties, refresh and expiry, folders,
// paths, queries and deletion.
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
    [SoapInclude(typeof(PropertyValue))]
    [SoapInclude(typeof(QueryFilter))]
    public partial class DirectoryAPI
    {
        private const string Ns = "urn:dalrilia-com:DirectoryAPI";

        [WebMethod]
        [SoapRpcMethod(Ns + ".submitRemoteDocumentMerge", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("submitRemoteDocumentMergeReturn")]
        public int submitRemoteDocumentMerge(string sLoginToken, int nDataSourceID, int[] nFolderIDs, string sLocation, string sTypeID, string sTypeNameSpace, string sOverrideName, string sOverrideDesc, string sLanguage, bool bMergeACLs)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                if (string.IsNullOrEmpty(sTypeID) || string.IsNullOrEmpty(sTypeNameSpace))
                    throw Store.Fault("A remote document needs a document type.");
                return DirectoryStore.Submit(nDataSourceID, nFolderIDs, sLocation, sOverrideName, sOverrideDesc, sLanguage, bMergeACLs);
            }
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".submitWebLinkMerge", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("submitWebLinkMergeReturn")]
        public int submitWebLinkMerge(string sLoginToken, int nDataSourceID, int[] nFolderIDs, string sLink, string sOverrideName, string sOverrideDesc, string sLanguage, bool bMergeACLs)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                return DirectoryStore.Submit(nDataSourceID, nFolderIDs, sLink, sOverrideName, sOverrideDesc, sLanguage, bMergeACLs);
            }
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".queryDocumentProperties", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryDocumentPropertiesReturn")]
        public PropertyValue[] queryDocumentProperties(string sLoginToken, int nCardID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                return DirectoryStore.Find(nCardID).Properties.Select(p => { PropertyValue v = new PropertyValue(); v.propertyID = p.Key; v.propertyValue = p.Value; return v; }).ToArray();
            }
        }

        /// <summary>Sets the given properties (a null value removes one); the name and description
        /// properties are the document's name and description.</summary>
        [WebMethod]
        [SoapRpcMethod(Ns + ".updateDocument", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void updateDocument(string sLoginToken, int nCardID, PropertyValue[] aPropertyValues)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                DirectoryDocument d = DirectoryStore.Find(nCardID);
                foreach (PropertyValue v in aPropertyValues ?? new PropertyValue[0])
                {
                    if (v.propertyValue == null)
                        d.Properties.Remove(v.propertyID);
                    else
                        d.Properties[v.propertyID] = v.propertyValue;
                    if (v.propertyID == DirectoryStore.NameProperty || v.propertyID == DirectoryStore.DescriptionProperty)
                        d.Object.Props[v.propertyID == DirectoryStore.NameProperty ? P.NAME : P.DESCRIPTION] = v.propertyValue;
                }
                d.Object.Props[P.LASTMODIFIED] = DateTime.UtcNow;
            }
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".setRefreshRate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void setRefreshRate(string sLoginToken, int nCardID, int refreshInterval, int refreshIntervalUnits, bool doNotRefreshProperties)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                DirectoryDocument d = DirectoryStore.Find(nCardID);
                d.RefreshInterval = refreshInterval;
                d.RefreshUnit = refreshIntervalUnits;
                d.DoNotRefreshProperties = doNotRefreshProperties;
            }
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".setBrokenLinkDeletionTime", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void setBrokenLinkDeletionTime(string sLoginToken, int nCardID, int refreshInterval, int refreshIntervalUnits)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                DirectoryDocument d = DirectoryStore.Find(nCardID);
                d.DeletionInterval = refreshInterval;
                d.DeletionUnit = refreshIntervalUnits;
            }
        }

        /// <summary>A date is stored as the document's expiry property; null (never expires) removes it.</summary>
        [WebMethod]
        [SoapRpcMethod(Ns + ".setExpirationDate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void setExpirationDate(string sLoginToken, int nCardID, object expires)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                DirectoryDocument d = DirectoryStore.Find(nCardID);
                if (expires == null)
                    d.Properties.Remove(DirectoryStore.ExpiresProperty);
                else if (expires is DateTime)
                    d.Properties[DirectoryStore.ExpiresProperty] = expires;
                else
                    throw Store.Fault("The expiration date must be a date.");
            }
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".deleteDocuments", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void deleteDocuments(string sLoginToken, int[] nCardID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                foreach (DirectoryDocument d in (nCardID ?? new int[0]).Select(DirectoryStore.Find).ToList())
                {
                    DirectoryStore.Documents.Remove(d.Object.ObjectID);
                    Store.Objects.Remove(d.Object);
                }
            }
        }

        [WebMethod]
        [SoapRpcMethod(Ns + ".addCardToFolders", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void addCardToFolders(string sLoginToken, int nCardID, int[] aFolderIDs)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                DirectoryDocument d = DirectoryStore.Find(nCardID);
                foreach (int folderID in aFolderIDs ?? new int[0])
                {
                    Store.Find(DirectoryStore.Folder, folderID);
                    if (!d.Folders.Contains(folderID))
                        d.Folders.Add(folderID);
                }
                d.Object.Props[P.CARD_NUMPARENTS] = d.Folders.Count;
            }
        }

        /// <summary>The folders the document is filed in.</summary>
        [WebMethod]
        [SoapRpcMethod(Ns + ".queryDocumentPaths", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryDocumentPathsReturn")]
        public QueryResult queryDocumentPaths(string sLoginToken, int nCardID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                return Store.Result(DirectoryStore.Find(nCardID).Folders.Select(id => Store.Find(DirectoryStore.Folder, id)).ToList());
            }
        }

        /// <summary>The documents of a folder that pass the filters, ascending by nOrderBy; every
        /// document of the stand-in is approved, so nShowUnapproved changes nothing.</summary>
        [WebMethod]
        [SoapRpcMethod(Ns + ".queryForDocuments", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryForDocumentsReturn")]
        public QueryResult queryForDocuments(string sLoginToken, int nFolderID, int nShowUnapproved, int nOrderBy, int nSkipRows, int nMaxRows, QueryFilter[] aQueryFilters)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                Store.Find(DirectoryStore.Folder, nFolderID);
                IEnumerable<PortalObject> rows = DirectoryStore.Documents.Values.Where(d => d.Folders.Contains(nFolderID)).Select(d => d.Object)
                    .Where(o => (aQueryFilters ?? new QueryFilter[0]).All(f => QueryAPI.Matches(o, f)))
                    .OrderBy(o => { object v; o.Props.TryGetValue(nOrderBy, out v); return v; }, QueryAPI.Comparer.Instance)
                    .Skip(Math.Max(nSkipRows, 0));
                if (nMaxRows >= 0)
                    rows = rows.Take(nMaxRows);
                return Store.Result(rows.ToList());
            }
        }
    }
}

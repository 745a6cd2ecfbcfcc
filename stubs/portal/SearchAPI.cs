// Stand-in for the portal's SearchAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.search.soap.SearchAPIService calls it): searches the objects of Store by
// the request's text (every word in the name or description), its filter clause tree and the document
// and administrative folders it is limited to.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.search.soap;
using P = com.dalrilia.remote.prc.procedural.xp.DalriliaIDLPropertyIDs;

namespace PortalStandIn
{
    [WebService(Namespace = "urn:dalrilia-com:SearchAPI")]
    [WebServiceBinding(Name = "SearchAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl")]
    [SoapInclude(typeof(ResultItem))]
    [SoapInclude(typeof(FieldWithValue))]
    public class SearchAPI : WebService
    {
        /// <summary>The classes searched when the request names none (user, group, community, document, folder).</summary>
        private static readonly int[] searchable = { 1, 2, 512, 18, 17 };

        /// <summary>The fields every result carries besides the requested ones.</summary>
        private static readonly string[] defaults = { "pt.name", "pt.description", "ptportal.objectid", "ptportal.classid",
            "pt.search.rank", "pt.viewURL", "pt.text.excerpt", "pt.createdDate", "pt.lastModifiedDate" };

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:SearchAPI.portalSearch", RequestNamespace = "urn:dalrilia-com:SearchAPI", ResponseNamespace = "urn:dalrilia-com:SearchAPI")]
        [return: SoapElement("results")]
        public SearchResults portalSearch(string sLoginToken, PortalSearchRequest request)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                int[] classes = request.aObjectTypesToSearch != null && request.aObjectTypesToSearch.Length > 0 ? request.aObjectTypesToSearch : searchable;
                string[] words = (request.sQueryString ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                IEnumerable<PortalObject> hits = Store.Objects.Where(o => classes.Contains(o.ClassID)
                    && words.All(w => Contains(Value(o, "pt.name"), w) || Contains(Value(o, "pt.description"), w))
                    && (request.Filter == null || Matches(o, request.Filter)) && InFolders(o, request));
                List<PortalObject> all = hits.ToList();
                if (request.OrderBy != null)
                    all.Sort((a, b) => (request.bOrderAscending ? 1 : -1) * Compare(Value(a, request.OrderBy.name), Value(b, request.OrderBy.name)));
                string[] fields = defaults.Union((request.aFieldsToReturn ?? new Field[0]).Select(f => f.name)).ToArray();
                SearchResults r = new SearchResults();
                r.totalMatches = all.Count;
                r.firstResult = request.iFirstResultToReturn;
                r.results = all.Skip(request.iFirstResultToReturn).Take(request.iMaxResultsToReturn).Select(o =>
                {
                    ResultItem item = new ResultItem();
                    item.fields = fields.Select(f => { FieldWithValue v = new FieldWithValue(); v.name = f; v.value = Value(o, f); return v; }).ToArray();
                    return item;
                }).ToArray();
                r.numberReturned = r.results.Length;
                return r;
            }
        }

        /// <summary>Documents and document folders lie in the document folders to search (a document in one of
        /// its folders, a folder in its parent; with subfolders, in one of their ancestors too); the other objects
        /// in the administrative folders to search, by their folder ID (Store knows no tree of administrative
        /// folders, so there are no subfolders to add). No folders to search: anywhere.</summary>
        private static bool InFolders(PortalObject o, PortalSearchRequest request)
        {
            bool doc = o.ClassID == DirectoryStore.Folder || o.ClassID == DirectoryStore.Document;
            int[] limit = doc ? request.aDocFoldersToSearch : request.aAdminFoldersToSearch;
            if (limit == null || limit.Length == 0)
                return true;
            List<int> folders = o.ClassID == DirectoryStore.Document ? DirectoryStore.Documents[o.ObjectID].Folders.ToList()
                : new List<int> { (int)o.Props[P.FOLDERID] };
            for (int i = 0; doc && request.bIncludeDocSubfolders && i < folders.Count; i++)
            {
                PortalObject f = Store.Objects.FirstOrDefault(x => x.ClassID == DirectoryStore.Folder && x.ObjectID == folders[i]);
                if (f != null && (int)f.Props[P.FOLDER_PARENTFOLDERID] != 0)
                    folders.Add((int)f.Props[P.FOLDER_PARENTFOLDERID]);
            }
            return folders.Intersect(limit).Any();
        }

        /// <summary>A clause item: its statement, or its clause's items joined by AND (1) or OR (2).</summary>
        private static bool Matches(PortalObject o, ClauseItem item)
        {
            if (item.clause != null)
            {
                ClauseItem[] items = item.clause.clauseItems ?? new ClauseItem[0];
                return item.clause.@operator == 2 ? items.Any(i => Matches(o, i)) : items.All(i => Matches(o, i));
            }
            FilterStatement s = item.statement;
            object v = Value(o, s.operand.name);
            int c = Compare(v, s.value);
            switch (s.@operator)
            {
                case 1: return c == 0;
                case 2: return c != 0;
                case 3: return c < 0;
                case 4: return c > 0;
                case 5: return c <= 0;
                case 6: return c >= 0;
                case 7: return Contains(v, s.value);
                case 8: return !Contains(v, s.value);
                case 9: return v == null || v.ToString().Length == 0;
                case 10: return v != null && v.ToString().Length > 0;
                default: throw Store.Fault("Unknown search operator " + s.@operator + ".");
            }
        }

        /// <summary>Dates as dates, numbers as numbers, anything else as text ignoring case; null first.</summary>
        private static int Compare(object a, object b)
        {
            double x, y;
            if (a == null || b == null)
                return (a == null ? 0 : 1) - (b == null ? 0 : 1);
            if (a is DateTime && b is DateTime)
                return ((DateTime)a).CompareTo((DateTime)b);
            if (double.TryParse(Convert.ToString(a), out x) && double.TryParse(Convert.ToString(b), out y))
                return x.CompareTo(y);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.OrdinalIgnoreCase);
        }

        private static bool Contains(object v, object part)
        {
            return v != null && part != null && v.ToString().IndexOf(part.ToString(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>The value of a search field for an object (null for a field it has not).</summary>
        private static object Value(PortalObject o, string field)
        {
            switch (field)
            {
                case "pt.name": return o.Name;
                case "pt.description":
                case "pt.text.excerpt":
                case "pt.text.content": return o.Props[P.DESCRIPTION];
                case "ptportal.objectid": return o.ObjectID;
                case "ptportal.classid": return o.ClassID;
                case "pt.createdDate": return o.Props[P.CREATED];
                case "pt.lastModifiedDate": return o.Props[P.LASTMODIFIED];
                case "pt.search.rank": return 100;
                case "pt.viewURL": return "http://127.0.0.1/portal/object?class=" + o.ClassID + "&id=" + o.ObjectID;
                default: return null;
            }
        }
    }
}

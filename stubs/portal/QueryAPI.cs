// Stand-in for the portal's QueryAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.soap.QueryAPIService calls it): queries the objects of Store.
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
    [WebService(Namespace = "urn:dalrilia-com:QueryAPI")]
    [WebServiceBinding(Name = "QueryAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/QueryAPI.wsdl")]
    [SoapInclude(typeof(NamedValue))]
    [SoapInclude(typeof(QueryFilter))]
    [SoapInclude(typeof(EODValue))]
    public partial class QueryAPI : WebService
    {
        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:QueryAPI.lookupObjectID", RequestNamespace = "urn:dalrilia-com:QueryAPI", ResponseNamespace = "urn:dalrilia-com:QueryAPI")]
        [return: SoapElement("lookupObjectIDReturn")]
        public PTObject lookupObjectID(string sLoginToken, string sUUID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                PortalObject o = Store.Objects.FirstOrDefault(x => sUUID != null && sUUID.Equals((string)x.Props[P.UUID], StringComparison.OrdinalIgnoreCase));
                if (o == null)
                    throw Store.Fault("No object has the UUID " + sUUID + ".");
                PTObject r = new PTObject();
                r.classID = o.ClassID;
                r.objectID = o.ObjectID;
                return r;
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:QueryAPI.lookupUUID", RequestNamespace = "urn:dalrilia-com:QueryAPI", ResponseNamespace = "urn:dalrilia-com:QueryAPI")]
        [return: SoapElement("lookupUUIDReturn")]
        public string lookupUUID(string sLoginToken, int nObjectID, int nClassID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                return (string)Store.Find(nClassID, nObjectID).Props[P.UUID];
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:QueryAPI.queryExtendedObjectData", RequestNamespace = "urn:dalrilia-com:QueryAPI", ResponseNamespace = "urn:dalrilia-com:QueryAPI")]
        [return: SoapElement("queryExtendedObjectDataReturn")]
        public EODValue[] queryExtendedObjectData(string sLoginToken, int nObjectID, int nClassID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                return Store.Find(nClassID, nObjectID).Extended.Select(e => { EODValue v = new EODValue(); v.name = e.Key; v.val = e.Value; return v; }).ToArray();
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:QueryAPI.queryObjectData", RequestNamespace = "urn:dalrilia-com:QueryAPI", ResponseNamespace = "urn:dalrilia-com:QueryAPI")]
        [return: SoapElement("queryObjectDataReturn")]
        public QueryResult queryObjectData(string sLoginToken, int nClassID, int nPropIDMask, int nFolderID, int nPropIDOrderBy, int nOrder, int nSkipRows, int nMaxRows, QueryFilter[] ArQueryFilters)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                // A folder ID below 0 means every folder; nOrder 1 is ascending; nMaxRows below 0 means all rows.
                IEnumerable<PortalObject> rows = Store.Objects.Where(o => o.ClassID == nClassID
                    && (nFolderID < 0 || Equals(o.Props[P.FOLDERID], nFolderID))
                    && (ArQueryFilters ?? new QueryFilter[0]).All(f => Matches(o, f)));
                Func<PortalObject, object> key = o => { object v; o.Props.TryGetValue(nPropIDOrderBy, out v); return v; };
                rows = nOrder == 1 ? rows.OrderBy(key, Comparer.Instance) : rows.OrderByDescending(key, Comparer.Instance);
                rows = rows.Skip(nSkipRows);
                if (nMaxRows >= 0)
                    rows = rows.Take(nMaxRows);
                return Store.Result(rows.ToList(), nPropIDMask);
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:QueryAPI.getVersionInfo", RequestNamespace = "urn:dalrilia-com:QueryAPI", ResponseNamespace = "urn:dalrilia-com:QueryAPI")]
        [return: SoapElement("getVersionInfoReturn")]
        public string getVersionInfo()
        {
            return Store.Version;
        }

        /// <summary>A filter's operator codes: 1 equals, 2 not equals, 3-6 less/greater (or equal), 7 contains,
        /// 8 does not contain, 9 is empty, 10 is not empty, 13 in (an array operand).</summary>
        internal static bool Matches(PortalObject o, QueryFilter f)
        {
            object v;
            o.Props.TryGetValue(f.propID, out v);
            int c = Comparer.Instance.Compare(v, f.operand);
            string text = Convert.ToString(v) ?? "", operand = Convert.ToString(f.operand) ?? "";
            switch (f.@operator)
            {
                case 1: return c == 0;
                case 2: return c != 0;
                case 3: return c < 0;
                case 4: return c > 0;
                case 5: return c <= 0;
                case 6: return c >= 0;
                case 7: return text.IndexOf(operand, StringComparison.OrdinalIgnoreCase) >= 0;
                case 8: return text.IndexOf(operand, StringComparison.OrdinalIgnoreCase) < 0;
                case 9: return text.Length == 0;
                case 10: return text.Length > 0;
                case 13: return ((Array)f.operand).Cast<object>().Any(x => Comparer.Instance.Compare(v, x) == 0);
                default: throw Store.Fault("Unknown query operator " + f.@operator + ".");
            }
        }

        /// <summary>Orders numbers by value and everything else by its text; null comes first.</summary>
        internal class Comparer : IComparer<object>
        {
            public static readonly Comparer Instance = new Comparer();

            public int Compare(object a, object b)
            {
                if (a == null || b == null)
                    return (a == null ? 0 : 1) - (b == null ? 0 : 1);
                if (a is DateTime && b is DateTime)
                    return ((DateTime)a).CompareTo((DateTime)b);
                double x, y;
                if (double.TryParse(Convert.ToString(a), out x) && double.TryParse(Convert.ToString(b), out y))
                    return x.CompareTo(y);
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}

// Stand-in for the portal's JobAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.soap.JobAPIService calls it): starts the jobs of Store.
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.soap;
using P = com.dalrilia.remote.prc.procedural.xp.DalriliaIDLPropertyIDs;

namespace PortalStandIn
{
    [WebService(Namespace = "urn:dalrilia-com:JobAPI")]
    [WebServiceBinding(Name = "JobAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/JobAPI.wsdl")]
    public class JobAPI : WebService
    {
        /// <summary>Runs the job at once; answers how many times it has run.</summary>
        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:JobAPI.startJob", RequestNamespace = "urn:dalrilia-com:JobAPI", ResponseNamespace = "urn:dalrilia-com:JobAPI")]
        [return: SoapElement("startJobReturn")]
        public int startJob(string sLoginToken, int nJobID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                PortalObject job = Store.Find(Store.Job, nJobID);
                job.Props[P.JOB_LASTRUNTIME] = DateTime.UtcNow;
                job.Props[P.JOB_LASTRUNTIME_STATUS] = 1;
                return ++job.Runs;
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:JobAPI.queryJobProperties", RequestNamespace = "urn:dalrilia-com:JobAPI", ResponseNamespace = "urn:dalrilia-com:JobAPI")]
        [return: SoapElement("queryJobPropertiesReturn")]
        public QueryResult queryJobProperties(string sLoginToken, int nJobID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                PortalObject job = Store.Find(Store.Job, nJobID);
                return Store.Result(new List<PortalObject> { job }, P.JOB_NEXTRUNTIME | P.JOB_LASTRUNTIME | P.JOB_LASTRUNTIME_STATUS);
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:JobAPI.getVersionInfo", RequestNamespace = "urn:dalrilia-com:JobAPI", ResponseNamespace = "urn:dalrilia-com:JobAPI")]
        [return: SoapElement("getVersionInfoReturn")]
        public string getVersionInfo()
        {
            return Store.Version;
        }
    }
}

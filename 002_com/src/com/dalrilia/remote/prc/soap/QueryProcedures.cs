/*
 * Implements IXPQueryProcedures over the SOAP query proxy. It builds one QueryAPIService bound to
 * the given url, wraps each remote call in PRCLogger timing, and converts between proxy types and
 * XP types through HelperClassConverter. Only SoapException is caught: it is logged and rethrown
 * as XPRemoteException, while other exceptions pass through with only AfterRemoteCall run. Results
 * are converted after the finally block, except in ReadDataSourceSettings, where the conversion
 * sits inside the try.
 */
using System;

using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.instrumentation;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.soap;

namespace com.dalrilia.remote.prc.soap
{
	public class QueryProcedures : IXPQueryProcedures
	{
		private String url;
		private QueryAPIService queryService;
		
		/// <summary>
		/// The proxy's placeholder address is replaced here, so every call from this instance goes
		/// to url.
		/// </summary>
		public QueryProcedures(String url)
		{
			this.url = url;
			queryService = new QueryAPIService();
			queryService.Url = url;
		}
		
		public String GetVersionInfo()
		{
			PRCLogger plogger = new PRCLogger("Query", "GetVersionInfo");
			
			plogger.BeforeRemoteCall();
			try
			{
				return queryService.getVersionInfo();
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
		}
		
		public XPObjectIdentifier LookupObjectID(string sLoginToken, string uuid)
		{
			PRCLogger plogger = new PRCLogger("Query", "LookupObjectID");
			PTObject ret;
			
			plogger.BeforeRemoteCall();
			try
			{
				ret = queryService.lookupObjectID(sLoginToken, uuid);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
			
			// Copies the two ids from the proxy's PTObject into the XP identifier, class id first.
			// This runs after AfterRemoteCall, outside the timed span.
			return new XPObjectIdentifier(ret.classID, ret.objectID);
		}
		
		public string LookupUUID(string sLoginToken, int nObjectID, int nClassID)
		{
			PRCLogger plogger = new PRCLogger("Query", "LookupUUID");
			
			plogger.BeforeRemoteCall();
			try
			{
				return queryService.lookupUUID(sLoginToken, nObjectID, nClassID);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
		}
		
		public int[] QueryCommunitiesForPortlet(string sLoginToken, int nPortletID)
		{
			PRCLogger plogger = new PRCLogger("Query", "QueryCommunitiesForPortlet");
			
			plogger.BeforeRemoteCall();
			try
			{
				return queryService.queryCommunitiesForPortlet(sLoginToken, nPortletID);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
		}
		
		public XPEODValue[] QueryExtendedObjectData(string sLoginToken, int nObjectID, int nClassID)
		{
			PRCLogger plogger = new PRCLogger("Query", "QueryExtendedObjectData");
			
			plogger.BeforeRemoteCall();
			EODValue[] ret;
			try
			{
				 ret = queryService.queryExtendedObjectData(sLoginToken, nObjectID, nClassID);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
			
			// The conversion runs after AfterRemoteCall, so the logged time covers only the remote
			// call.
			return HelperClassConverter.EODValueArrayToXPEODValueArray(ret);
		}
		
		public XPQueryResult QueryObjectData(string sLoginToken, int objectClass, int nPropIDMask, int nFolderID, int sortProperty, bool ascending, int nSkipRows, int nMaxRows, XPQueryFilter[] ArQueryFilters)
		{
			PRCLogger plogger = new PRCLogger("Query","QueryObjectData");
			
			plogger.BeforeRemoteCall();
			
			// The remote operation expects an integer order flag: ascending true sends 1, and
			// false sends 0.
			int nOrder;
			if(ascending)
				nOrder = 1;
			else
				nOrder = 0;
			
			// Filters are converted to the proxy's QueryFilter type before the request is sent.
			QueryFilter[] queryFilters = HelperClassConverter.XPQueryFilterArrayToQueryFilterArray(ArQueryFilters);
			
			QueryResult retVal;
			
			try
			{
				// sortProperty fills the nPropIDOrderBy slot and objectClass fills the nClassID
				// slot of the remote call.
				retVal = queryService.queryObjectData(sLoginToken, objectClass, nPropIDMask, nFolderID, sortProperty, nOrder, nSkipRows, nMaxRows, queryFilters);
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
			// The proxy result is converted to the XP type only after the timing has ended.
			XPQueryResult k = HelperClassConverter.QueryResultToXPQueryResult(retVal);
			return k;
		}
		
		public XPNamedValue[] ReadDataSourceSettings(string sLoginToken, int nDataSourceID)
		{
			PRCLogger plogger = new PRCLogger("Query", "ReadDataSourceSettings");
			plogger.BeforeRemoteCall();
			try
			{
				// The conversion sits inside the try, so it is part of the timed span. An
				// exception it raises is not a SoapException, so it is not logged or wrapped.
				return HelperClassConverter.NamedValueArrayToXPNamedValueArray(queryService.readDataSourceSettings(sLoginToken, nDataSourceID));
			}
			catch (System.Web.Services.Protocols.SoapException e)
			{
				plogger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				plogger.AfterRemoteCall();
			}
		}
	}
}

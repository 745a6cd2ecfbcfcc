/*
 * Adapts the folder SOAP proxy to the IXPDocumentFolderProcedures interface. The constructor
 * creates a DirectoryFolderAPIService and points it at the given URL. Each method forwards its
 * arguments to one proxy operation and turns the SOAP QueryResult into an XPQueryResult through
 * HelperClassConverter. A null reply is returned as null without conversion. SOAP faults are
 * rethrown as XPRemoteException; other exceptions, such as transport errors, pass through
 * unchanged.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.procedural;
using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.instrumentation;
using com.dalrilia.openfoundation.extension;

namespace com.dalrilia.remote.prc.soap {
	/// <summary>
	/// IXPDocumentFolderProcedures implementation based on Soap API.
	/// </summary>
	public class DirectoryFolderProcedures : IXPDocumentFolderProcedures {

		// class members
		private string url;
		private DirectoryFolderAPIService directoryFolderService;

		public DirectoryFolderProcedures(string url) {
			this.url = url;
			directoryFolderService = new DirectoryFolderAPIService();
			// Replaces the proxy's default address, so every call made through this class goes to
			// the given URL.
			directoryFolderService.Url = url;
		}

		public string GetVersionInfo() {
			try {
				return directoryFolderService.getVersionInfo();

			} catch (SoapException e) {
				throw new XPRemoteException(e);
			}
		}

		public XPQueryResult GetFolder(string strLoginToken, string strFolderPath) {
			try {
				QueryResult queryResult = directoryFolderService.queryFolderByPath(strLoginToken, strFolderPath);

				// A null reply short-circuits, so the converter is never handed null.
				if (queryResult == null)
					return null;
				XPQueryResult xqr = HelperClassConverter.QueryResultToXPQueryResult(queryResult);
				return xqr;

			} catch (SoapException e) {
				throw new XPRemoteException(e);
			}
		}

		/// <summary>
		/// Same flow as the path overload, but the folder is identified by numeric ID through
		/// queryFolder.
		/// </summary>
		public XPQueryResult GetFolder(string strLoginToken, int nFolderID) {
			try {
				QueryResult queryResult = directoryFolderService.queryFolder(strLoginToken, nFolderID);

				if (queryResult == null)
					return null;
				XPQueryResult xqr = HelperClassConverter.QueryResultToXPQueryResult(queryResult);
				return xqr;

			} catch (SoapException e) {
				throw new XPRemoteException(e);
			}
		}

		public XPQueryResult GetRootFolder(string strLoginToken) {
			try {
				QueryResult queryResult = directoryFolderService.queryRootFolder(strLoginToken);

				if (queryResult == null)
					return null;
				XPQueryResult xqr = HelperClassConverter.QueryResultToXPQueryResult(queryResult);
				return xqr;

			} catch (SoapException e) {
				throw new XPRemoteException(e);
			}
		}

		public XPQueryResult GetSubFolders(string strLoginToken, int nFolderID, int nOrderBy, int nSkipRows, int nMaxRows, XPQueryFilter[] aQueryFilters) {
			try {

				// convert input param to soap style
				QueryFilter[] filters;
				// The filters are converted first because the proxy accepts only its own SOAP
				// QueryFilter type.
				filters = HelperClassConverter.XPQueryFilterArrayToQueryFilterArray(aQueryFilters);

				QueryResult queryResult = directoryFolderService.querySubFolders(strLoginToken, nFolderID, nOrderBy, nSkipRows, nMaxRows, filters);

				if (queryResult == null)
					return null;
				XPQueryResult xqr = HelperClassConverter.QueryResultToXPQueryResult(queryResult);
				return xqr;

			} catch (SoapException e) {
				throw new XPRemoteException(e);
			}
		}
		
		
	}
}

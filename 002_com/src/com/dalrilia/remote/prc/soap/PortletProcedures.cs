/*
 * Implements IXPPortletProcedures by forwarding each call to one PortletAPIService proxy bound to
 * the URL given at construction. Every method follows the same sequence: create a PRCLogger with
 * "Portlet" and the operation's name, call BeforeRemoteCall, make the blocking remote call, then
 * call AfterRemoteCall in a finally block so it runs whether the call returns or throws. Settings
 * arrays are converted between XPNamedValue and the wire NamedValue type through
 * HelperClassConverter, before the call for writes and after it for reads. A SoapException is
 * passed to LogException and rethrown wrapped in XPRemoteException, while other exception types
 * pass through unwrapped.
 */
using System;
using com.dalrilia.remote.prc.procedural;
using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.instrumentation;

namespace com.dalrilia.remote.prc.soap 
{

	public class PortletProcedures : IXPPortletProcedures
	{
	
		/// <summary>
		/// Holds the address handed to the constructor; requests go to the proxy's Url, which is
		/// set from the same value.
		/// </summary>
		private string url;
		/// <summary>
		/// One proxy per instance, reused for every call, so all operations of an instance go to
		/// the same server.
		/// </summary>
		private PortletAPIService portletService;
		
		
		public PortletProcedures(string url)
		{
			this.url = url;
			this.portletService = new PortletAPIService();
			// After this line the proxy sends every request to url; changing this.url later would
			// not redirect it.
			this.portletService.Url = url;
		}

		public void AddPortletToPage(string sLoginToken, int nPortletID, int nCommunityID, int nPageID)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "AddPortletToPage");
			// This call comes before the try, and the finally block calls AfterRemoteCall, so each
			// call made inside the try is bracketed by both.
			prcLogger.BeforeRemoteCall();
			try
			{
				portletService.addPortletToPage(sLoginToken, nPortletID, nCommunityID, nPageID);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				// The fault is logged before it is wrapped, so the log records the original
				// SoapException even if callers discard the XPRemoteException.
				prcLogger.LogException(se);
				// Wrapping gives callers a single exception type for server faults, and the
				// SoapException is passed to the XPRemoteException constructor.
				throw new XPRemoteException(se);
			}
			finally
			{
				// Runs on success, after a fault is rethrown, and for exceptions not caught above.
				prcLogger.AfterRemoteCall();
			}
		}

		public String BuildGatewayLink(string sLoginToken, int nObjectID, int nClassID, int nCommunityID, string sURL)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "BuildGatewayLink");
			prcLogger.BeforeRemoteCall();
			try
			{
				// Returning from inside the try still runs the finally block before the string
				// reaches the caller.
				return portletService.buildGatewayLink(sLoginToken, nObjectID, nClassID, nCommunityID, sURL);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public int CreatePortlet(string sLoginToken, int nFolderID, String sName, string sDesc, int nAlign, int nTemplateID, XPNamedValue[] nvAdminSettings)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "CreatePortlet");
			prcLogger.BeforeRemoteCall();
			// Converted before the try, so only a SoapException from the remote call itself is
			// wrapped; the converted array is what goes over the wire.
			NamedValue[] strAdminSettings = HelperClassConverter.XPNamedValueArrayToNamedValueArray(nvAdminSettings);
			try
			{
				// The returned ID is the server's createPortlet result, passed through unchanged.
				return portletService.createPortlet(sLoginToken, nFolderID, sName, sDesc, nAlign, nTemplateID, strAdminSettings);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public int CreatePortletTemplate(string sLoginToken, int nFolderID, String sName, String sDesc, int nAlign, int nWebServiceID, XPNamedValue[] nvAdminSettings)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "CreatePortletTemplate");
			prcLogger.BeforeRemoteCall();
			NamedValue[] strAdminSettings = HelperClassConverter.XPNamedValueArrayToNamedValueArray(nvAdminSettings);
			try
			{
				// nWebServiceID goes in the position where createPortlet sends the template ID.
				return portletService.createPortletTemplate(sLoginToken, nFolderID, sName, sDesc, nAlign, nWebServiceID, strAdminSettings);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public void DeletePortlet(string sLoginToken, int nPortletID)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "DeletePortlet");
			prcLogger.BeforeRemoteCall();
			try
			{
				portletService.deletePortlet(sLoginToken, nPortletID);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public void DeletePortletTemplate(string sLoginToken, int nPortletTemplateID)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "DeletePortletTemplate");
			prcLogger.BeforeRemoteCall();
			try
			{
				portletService.deletePortletTemplate(sLoginToken, nPortletTemplateID);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public String GetVersionInfo()
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "GetVersionInfo");
			prcLogger.BeforeRemoteCall();
			try
			{
				// No login token is sent for the version query.
				return portletService.getVersionInfo();
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public XPNamedValue[] ReadPortletSettings(string sLoginToken, int nPortletID)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "ReadPortletSettings");
			prcLogger.BeforeRemoteCall();
			try
			{
				// Conversion to XPNamedValue happens inside the try, after the remote call has
				// returned.
				NamedValue[] strAdminSettings = this.portletService.readPortletSettings(sLoginToken, nPortletID);
				return HelperClassConverter.NamedValueArrayToXPNamedValueArray(strAdminSettings);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public XPNamedValue[] ReadPortletTemplateSettings(string sLoginToken, int nTemplateID)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "ReadPortletTemplateSettings");
			prcLogger.BeforeRemoteCall();
			try
			{
				NamedValue[] strAdminSettings = this.portletService.readPortletTemplateSettings(sLoginToken, nTemplateID);
				return HelperClassConverter.NamedValueArrayToXPNamedValueArray(strAdminSettings);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public void UpdatePortlet(string sLoginToken, int nPortletID, string sName, string sDesc, int nAlign, XPNamedValue[] nvAdminSettings)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "UpdatePortlet");
			prcLogger.BeforeRemoteCall();
			NamedValue[] strAdminSettings = HelperClassConverter.XPNamedValueArrayToNamedValueArray(nvAdminSettings);
			try
			{
				portletService.updatePortlet(sLoginToken, nPortletID, sName, sDesc, nAlign, strAdminSettings);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public void UpdatePortletTemplate(string sLoginToken, int nPortletID, string sName, string sDesc, int nAlign, XPNamedValue[] nvCommunitySettings)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "UpdatePortletTemplate");
			prcLogger.BeforeRemoteCall();
			NamedValue[] strCommunitySettings = HelperClassConverter.XPNamedValueArrayToNamedValueArray(nvCommunitySettings);
			try
			{
				// nPortletID fills the proxy's template-ID position, and the converted
				// nvCommunitySettings fill its settings position.
				this.portletService.updatePortletTemplate(sLoginToken, nPortletID, sName, sDesc, nAlign, strCommunitySettings);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public XPNamedValue[] ReadCommunitySettings(string sLoginToken, int nPortletID, int nCommunityID)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "ReadCommunitySettings");
			prcLogger.BeforeRemoteCall();
			try
			{
				// Both IDs are sent, and the decoded array is converted before it is returned.
				NamedValue[] strCommunitySettings = this.portletService.readCommunitySettings(sLoginToken, nPortletID, nCommunityID);
				return HelperClassConverter.NamedValueArrayToXPNamedValueArray(strCommunitySettings);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}

		public void UpdateCommunitySettings(string sLoginToken, int nPortletID, int nCommunityID, XPNamedValue[] nvCommunitySettings)
		{
			PRCLogger prcLogger = new PRCLogger("Portlet", "UpdateCommunitySettings");
			prcLogger.BeforeRemoteCall();
			NamedValue[] strCommunitySettings = HelperClassConverter.XPNamedValueArrayToNamedValueArray(nvCommunitySettings);
			try
			{
				// The converted array is sent with both IDs in the order the proxy declares.
				this.portletService.updateCommunitySettings(sLoginToken, nPortletID, nCommunityID, strCommunitySettings);
			}
			catch (System.Web.Services.Protocols.SoapException se)
			{
				prcLogger.LogException(se);
				throw new XPRemoteException(se);
			}
			finally
			{
				prcLogger.AfterRemoteCall();
			}
		}
	}
}

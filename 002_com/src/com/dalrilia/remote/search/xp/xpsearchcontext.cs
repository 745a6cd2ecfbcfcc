/*
 * Immutable holder for the portal UUID and SOAP API URL that BasicSearch passes to the search
 * implementation. ToString renders both, for example <(ISearchContext) PortalUUID=x SoapURI=y>,
 * for verbose function-begin logging.
 */
using System;

using com.dalrilia.remote.util.xp;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.search.xp
{
	public class XPSearchContext:IXPSearchContext
	{
		private String m_PortalUUID;
		private String m_SoapURI;
		public XPSearchContext(String PortalUUID, String SoapURI)
		{
			m_PortalUUID = PortalUUID;
			m_SoapURI = SoapURI;
		}
		public virtual String GetPortalUUID()
		{
			return m_PortalUUID;
		}
		public virtual String GetSoapURI()
		{
			return m_SoapURI;
		}
		public override String ToString()
		{
			XPStringBuilder buf = new XPStringBuilder ("<(ISearchContext) PortalUUID=");
			buf.Append (m_PortalUUID);
			buf.Append (" SoapURI=");
			buf.Append (m_SoapURI);
			buf.Append (">");
			return buf.ToString ();
		}
	}
}

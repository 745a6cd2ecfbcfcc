/*
 * Holds a portal UUID and a SOAP URI, which RemoteSearch.BasicSearch builds from the XP context.
 * Both values are fixed once the object is constructed.
 */
namespace Dalrilia.Remote.Search
{
	// ================ SearchContext ================
	public class SearchContext : ISearchContext
	{

		private string m_PortalUUID;
		private string m_SoapURI;

		public SearchContext(string PortalUUID, string SoapURI)
		{
			m_PortalUUID = PortalUUID;
			m_SoapURI = SoapURI;
		}

		public string PortalUUID
		{
			get { return m_PortalUUID; }
		}

		public string SoapURI
		{
			get { return m_SoapURI; }
		}

	} //end SearchContext
}

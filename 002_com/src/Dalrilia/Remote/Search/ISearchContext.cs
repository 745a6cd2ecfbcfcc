/*
 * Search context holding a portal UUID and SOAP URI.
 */
namespace Dalrilia.Remote.Search
{
	public interface ISearchContext
	{
		string PortalUUID {get;}
		string SoapURI {get;}
	}

}

/*
 * Declares the context values a search reads: the portal UUID and the SOAP URI.
 */
namespace com.dalrilia.remote.search.xp
{
  public interface IXPSearchContext
  {

    System.String GetPortalUUID();

    System.String GetSoapURI();
  }
}

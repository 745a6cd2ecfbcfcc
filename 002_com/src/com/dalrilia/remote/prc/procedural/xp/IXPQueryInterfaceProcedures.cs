/*
 * Declares interface-ID lookups that return strings. One takes only the ID; the other also takes a
 * login token and a UUID.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPQueryInterfaceProcedures
	{
		string GetEndpoint();

		string GetVersionInfo();
		
		string QueryInterface(string sInterfaceID);
		
		string QueryInterface(
			string sLoginToken,
			string sInterfaceID,
			string sUUID );
	}
}

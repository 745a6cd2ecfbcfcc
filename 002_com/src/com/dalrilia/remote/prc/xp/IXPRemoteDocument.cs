/*
 * Declares a document with a readable location and a settable type given as a namespace and ID
 * pair.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPRemoteDocument : IXPDocument
	{
		string getLocation();
		
		void setType(string typeNameSpace, string typeID);
	}
}

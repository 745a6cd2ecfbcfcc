/*
 * Declares a document whose one added member reads its link string.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPWebLinkDocument : IXPDocument
	{		
		string getLink();
	}
}

/*
 * Declares a result set that exposes its results only as an IXPEnumerator.
 */
namespace com.dalrilia.remote.prc.search.xp
{
	public interface IXPSearchResultSet
	{
		com.dalrilia.openfoundation.util.IXPEnumerator getResults();
	}
}

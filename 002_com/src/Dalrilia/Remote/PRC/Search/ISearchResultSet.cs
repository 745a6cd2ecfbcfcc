/*
 * Result set; the non-generic IEnumerator yields object, so items need a cast.
 */
using System.Collections;

namespace Dalrilia.Remote.PRC.Search
{
	public interface ISearchResultSet
	{
		IEnumerator GetResults();
	}

}

/*
 * Search user with locale, ID and login token.
 */
using System.Globalization;

namespace Dalrilia.Remote.Search
{
	public interface ISearchUser
	{
		CultureInfo GetUserLocale();
		int UserID {get;}
		string LoginToken {get;}
	}

}

/*
 * Declares read-only access to the searching user's numeric ID, locale and login token.
 */
using com.dalrilia.openfoundation.internationalization;

namespace com.dalrilia.remote.search.xp
{
    public interface IXPSearchUser
    {
        int GetUserID();
        XPLocale GetUserLocale();
        string GetLoginToken();
    }
}

/*
 * Looks up a user's My Pages by user ID as an IObjectQuery.
 */
using Dalrilia.Remote.PRC.Search;
using Dalrilia.Remote.PRC.Collaboration;

namespace Dalrilia.Remote.PRC
{
    public interface IMyPagesManager
    {
        IObjectQuery GetMyPages(int userID);
    }
}

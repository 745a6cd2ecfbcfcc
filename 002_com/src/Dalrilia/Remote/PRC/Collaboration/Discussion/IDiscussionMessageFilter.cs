/*
 * Settings for discussion message queries, combining status, moderator and ordering choices with
 * the MaximumResults and RestoreSecurity of IFilter.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    public interface IDiscussionMessageFilter : Dalrilia.Remote.PRC.Collaboration.Query.IFilter
    {
        DiscussionMessageStatusFilterTypes MessageStatusType { get; set; }
        DiscussionMessageModeratorFilterTypes ModeratorType { get; set; }
        DiscussionMessageQueryOrder[] QueryOrders { get; set; }
    }
}

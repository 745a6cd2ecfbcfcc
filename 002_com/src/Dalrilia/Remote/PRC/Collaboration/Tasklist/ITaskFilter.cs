/*
 * Task query settings: assignment type and user ID, completion type and ordering, on top of
 * IFilter.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
    public interface ITaskFilter : Dalrilia.Remote.PRC.Collaboration.Query.IFilter
    {
        TaskAssignedToFilterTypes AssignedToType { get; set; }
        int AssignedUserID { get; set; }
        TaskCompletionFilterTypes CompletionType { get; set; }
        TaskQueryOrder[] QueryOrders { get; set; }
    }
}

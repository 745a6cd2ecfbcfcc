/*
 * Discussion actions tested by IDiscussion.IsActionAllowed, with codes in the 200 range.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    public enum DiscussionPermissions
    {
        Create = 201,
        Delete = 202,
        Edit = 203,
        EditSecurity = 207,
        Post = 200,
        AttachLinks = 206
    }
}

namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    /// <summary>Defines the attributes that can be used to query discussion messages.</summary>
    public enum DiscussionMessageAttributes
    {
        /// <summary>
        /// Sort keys for discussion messages; 1 is unassigned.
        /// </summary>
        LastPost = 0,
        Replies = 2,
        Modified = 3,
        ProjectName = 4,
        UserName = 5,
        Created = 6
    }
}

namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    /// <summary>The types of filters one can pass when querying for discussion messages</summary>
    public enum DiscussionMessageStatusFilterTypes
    {
        /// <summary>
        /// All is 3 and does not equal either of the other values.
        /// </summary>
        All = 3,
        Approved = 1,
        Unapproved = 0
    }
}

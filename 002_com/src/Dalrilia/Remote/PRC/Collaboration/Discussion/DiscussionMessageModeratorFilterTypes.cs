namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    /// <summary>Indicates which discussion messages to retrieve base on
    /// the user's role as moderator.</summary>
    public enum DiscussionMessageModeratorFilterTypes
    {
        /// <summary>
        /// All is 0, the default value of the enum.
        /// </summary>
        All = 0,
        UserAsModerator = 1
    }
}

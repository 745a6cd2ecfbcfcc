/*
 * Kinds of collaboration objects, as reported by IObjectReference.CollaborationObjectType.
 */
namespace Dalrilia.Remote.PRC.Collaboration
{
    public enum CollaborationObjectType
    {
        Unknown = -1,
        Project = 1,
        Announcement = 2,
        Role = 3,                                    // Project role enumeration
        ProjectFolder = 4,

        Discussion = 40,
        DiscussionMessage = 42,

        Document = 30,
        Folder = 31,

        /// <summary>
        /// These four members share the value 20, so as ints they cannot be told apart, and
        /// ToString of 20 yields a single name for all of them.
        /// </summary>
        CalendarItem = 20,
        CalendarEvent = 20,
        Task = 20,
        Milestone = 20,
        TaskList = 21,

        Wiki = 100,
        Blog = 101,
        BlogEntry = 102
    };
}

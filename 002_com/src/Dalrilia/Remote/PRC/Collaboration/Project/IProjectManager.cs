/*
 * Creates, copies, fetches, queries and removes projects and manages their subscribers. Copying is
 * split between CopyProjectMetaData and CopyProjectContent, and the latter also takes a
 * DateShiftTypes unit and a System.TimeZone.
 */
using Dalrilia.Remote.PRC.Collaboration.Calendar;
using System;

namespace Dalrilia.Remote.PRC.Collaboration.Project
{
    /// <summary>Project tool management interface.</summary>
    public interface IProjectManager
    {
        void CopyProjectContent(IProject sourceProject, IProject targetProject, DateShiftTypes dateShiftType, System.TimeZone timezone, string documentHistoryComment);
        IProject CopyProjectMetaData(IProject sourceProject, IProject targetProject);
        IProject CreateProject(string name, string description);
        IProjectFilter CreateProjectFilter();
        IProject GetCommunityProject(int communityID);
        IProject GetPersonalProject();
        IProject GetProject(int projectID);
        int[] GetSubscribedUserIDs(IProject project);
        IProject[] QueryProjects(IProjectFilter projectFilter);
        void RemoveProject(IProject project);
        /// <summary>
        /// The only subscription call with notifyForAllCreation; UnsubscribeUsers takes no such
        /// flag.
        /// </summary>
        void SubscribeUsers(IProject project, int[] userIDs, bool notifyForAllCreation);
        void UnsubscribeUsers(IProject project, int[] userIDs);
    }
}

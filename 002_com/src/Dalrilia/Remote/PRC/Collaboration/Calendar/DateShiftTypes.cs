/*
 * None, or a day, week or month unit, passed to IProjectManager.CopyProjectContent.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Calendar
{
    public enum DateShiftTypes
    {
        None = 0,
        ByDay = 1,
        ByWeek = 2,
        ByMonth = 3
    }
}

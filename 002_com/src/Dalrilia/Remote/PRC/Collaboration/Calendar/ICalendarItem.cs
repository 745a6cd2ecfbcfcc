/*
 * Settable start and end times, which ITask inherits.
 */
using System;

namespace Dalrilia.Remote.PRC.Collaboration.Calendar
{
    public interface ICalendarItem
    {
        DateTime EndTime { get; set; }
        DateTime StartTime { get; set; }
    }
}

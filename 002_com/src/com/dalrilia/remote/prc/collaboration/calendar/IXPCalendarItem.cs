/*
 * Calendar item with a start time and an end time, both XPDateTime, each readable and settable.
 */
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.calendar
{
	public interface IXPCalendarItem
	{
		XPDateTime getStartTime();
		void setStartTime(XPDateTime startTime);
		XPDateTime getEndTime();
		void setEndTime(XPDateTime endTime);
	}
}

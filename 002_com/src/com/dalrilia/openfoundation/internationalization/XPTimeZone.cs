using System;
using System.Globalization;

namespace com.dalrilia.openfoundation.internationalization
{
	/// <summary> A time zone over TimeZoneInfo, found by zone database name (e.g. "Europe/Berlin")
	/// or by standard name. As in Java, a name that is not found gives UTC.</summary>
	public class XPTimeZone
	{
		private TimeZoneInfo m_zone;
		private String m_name;

		private XPTimeZone(TimeZoneInfo zone, String name)
		{
			m_zone = zone;
			m_name = name;
		}

		public static XPTimeZone GetCurrentTimeZone()
		{
			return new XPTimeZone(TimeZoneInfo.Local, TimeZoneInfo.Local.Id);
		}

		public static XPTimeZone GetTimeZone(String name)
		{
			try
			{
				return new XPTimeZone(TimeZoneInfo.FindSystemTimeZoneById(name), name);
			}
			catch (Exception)
			{
				foreach (TimeZoneInfo z in TimeZoneInfo.GetSystemTimeZones())
					if (z.StandardName == name)
						return new XPTimeZone(z, z.Id);
				return new XPTimeZone(TimeZoneInfo.Utc, "UTC");
			}
		}

		/// <summary> The name the zone is known by, as the portal looks it up.</summary>
		public virtual String GetStandardName()
		{
			return m_name;
		}

		/// <summary> Offset from UTC at that time in milliseconds, daylight saving included.</summary>
		public virtual int GetUtcOffset(com.dalrilia.openfoundation.util.XPDateTime time)
		{
			return (int) m_zone.GetUtcOffset(time.GetUnderlyingObject()).TotalMilliseconds;
		}

		public virtual TimeZone GetUnderlyingObject()
		{
			return new Zone(m_zone);
		}

		/// <summary> System.TimeZone is abstract; this one answers from the TimeZoneInfo.</summary>
		private class Zone : TimeZone
		{
			private TimeZoneInfo m_info;

			internal Zone(TimeZoneInfo info)
			{
				m_info = info;
			}

			public override String StandardName
			{
				get { return m_info.StandardName; }
			}

			public override String DaylightName
			{
				get { return m_info.DaylightName; }
			}

			public override TimeSpan GetUtcOffset(DateTime time)
			{
				return m_info.GetUtcOffset(time);
			}

			public override DaylightTime GetDaylightChanges(int year)
			{
				foreach (TimeZoneInfo.AdjustmentRule r in m_info.GetAdjustmentRules())
					if (r.DateStart.Year <= year && r.DateEnd.Year >= year)
						return new DaylightTime(When(r.DaylightTransitionStart, year), When(r.DaylightTransitionEnd, year), r.DaylightDelta);
				return new DaylightTime(DateTime.MinValue, DateTime.MinValue, TimeSpan.Zero);
			}

			private static DateTime When(TimeZoneInfo.TransitionTime t, int year)
			{
				if (t.IsFixedDateRule)
					return new DateTime(year, t.Month, t.Day) + t.TimeOfDay.TimeOfDay;
				DateTime first = new DateTime(year, t.Month, 1);
				int day = 1 + ((int) t.DayOfWeek - (int) first.DayOfWeek + 7) % 7 + (t.Week - 1) * 7;
				if (day > DateTime.DaysInMonth(year, t.Month))
					day -= 7;
				return new DateTime(year, t.Month, day) + t.TimeOfDay.TimeOfDay;
			}
		}
	}
}

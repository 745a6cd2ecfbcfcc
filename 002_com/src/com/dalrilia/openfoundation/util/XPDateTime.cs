using System;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> A point in time over System.DateTime; an unspecified kind counts as local time.</summary>
	public class XPDateTime
	{
		private static readonly DateTime EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		private DateTime m_value;

		/// <summary> The current time.</summary>
		public XPDateTime() : this(DateTime.Now) {}

		public XPDateTime(DateTime value)
		{
			m_value = value;
		}

		public virtual DateTime GetUnderlyingObject()
		{
			return m_value;
		}

		/// <summary> Milliseconds since 1970-01-01 UTC, as Java's Date.getTime().</summary>
		public virtual long GetTimeInMilliSeconds()
		{
			return (long) (m_value.ToUniversalTime() - EPOCH).TotalMilliseconds;
		}

		/// <summary> True only when this time is strictly later than when.</summary>
		public virtual bool After(XPDateTime when)
		{
			return GetTimeInMilliSeconds() > when.GetTimeInMilliSeconds();
		}

		public override String ToString()
		{
			return m_value.ToString();
		}
	}
}

using System;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> A calendar holding one point in time.</summary>
	public class XPCalendar
	{
		private XPDateTime m_time;

		public XPCalendar(XPDateTime time)
		{
			m_time = time;
		}

		public virtual XPDateTime GetTime()
		{
			return m_time;
		}
	}
}

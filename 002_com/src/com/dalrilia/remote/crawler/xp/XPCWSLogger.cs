/*
 * Collects non-empty messages in memory and echoes every non-null message at Info level to a
 * shared logger. GetAllMessages reads the stored list and Clear empties it; Clear never affects
 * what was already echoed.
 */
using System;

using com.dalrilia.remote.util.xp;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openkernel.log;

namespace com.dalrilia.remote.crawler.xp
{

	public class XPCWSLogger
	{
		private XPArrayList m_log;

		//whenever a message is logged, also log it to the "EDK Crawler Web Services"/CWSLogger logger
		private IOKLogger	logRepeater;

		public XPCWSLogger()
		{
			m_log = new XPArrayList();
			logRepeater = OpenLogHelper.GetLogger("EDK Crawler Web Services", "CWSLogger");
		}
		public XPCWSLogger(String[] messages):this()
		{
			for (int i = 0; i < messages.Length; i++)
				Log(messages[i]);
		}
		public virtual void Log(String message)
		{
			if (message != null)
			{
				// An empty string is echoed but not stored, so GetAllMessages never returns empty
				// entries; a null message is ignored entirely.
				if (message.Length > 0)
					m_log.Add(message);

				logRepeater.Info(message);
			}
		}
		public virtual void Clear()
		{
			m_log.Clear();
		}
		public virtual String[] GetAllMessages()
		{
			String[] results = new String[m_log.GetSize()];
			Object[] messages = m_log.ToArray();
			for (int i = 0; i < messages.Length; i++)
				results[i] = messages[i].ToString();
			return results;
		}
	}
}

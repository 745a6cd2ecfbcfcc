using System;

namespace Dalrilia.Remote.Crawler
{
	/// <summary>
	/// Callback interface to allow crawler classes to write messages to
	/// the Dalrilia Portal Crawler log for each crawler job.
	/// </summary>
	public interface ICrawlerLog
	{
		/// <summary>
		/// Log the <paramref name="message">message</paramref> to the Crawler activity log.
		/// </summary>
		/// <param name="message">Text to write</param>
		void Log(String message);
	}
}

using System;
using com.dalrilia.remote.crawler.xp;

namespace Dalrilia.Remote.Crawler
{
    /// <summary>
    /// This class allows a Server Custom Object to send messages to the GetStatus 
    /// request.  See the high-level documentation for more information.
    /// </summary>
	public class CWSLogger : ICrawlerLog
	{
        /// <summary>
        /// The <code>XPCWSLogger</code> is an internal class that the CWSLogger exposes.  CWS programmers 
        /// should not interact with this class under any circumstances.
        /// </summary>
		private XPCWSLogger xplogger;

        /// <summary>
        /// Makes its own XPCWSLogger instead of using the crawler's, so messages logged through it
        /// do not reach the crawler.
        /// </summary>
        [System.Obsolete("This constructor is obsolete and does not log messages.")]
		public CWSLogger()
		{
			xplogger = new XPCWSLogger();
		}

        /// <summary>
        /// The constructor the providers use, which passes on the crawler's logger so Log calls
        /// reach it.
        /// </summary>
        public CWSLogger(XPCWSLogger xplogger)
        {
            this.xplogger = xplogger;
        }

        [System.Obsolete("This constructor is obsolete and does not log messages.")]
        public CWSLogger(String[] /* array of log messages */ messages)
		{
			// Like the parameterless form, this builds a separate logger from the given messages,
			// not the crawler's.
			xplogger = new XPCWSLogger(messages);
		}

        /// <summary>
        /// Logs a message.
        /// </summary>
        /// <param name="message">the log message to log</param>
		public void Log(String message)
		{
			xplogger.Log(message); 
		}

        /// <summary>
        /// clears the logger and any other information out of it
        /// </summary>
		internal void Clear()
		{
			// Internal only, so connector code can log messages but cannot clear them.
			xplogger.Clear();
		}

        /// <summary>
        /// returns all logged messages
        /// </summary>
        /// <returns></returns>
		internal string[] GetAllMessages()
		{
			return xplogger.GetAllMessages();
		}
	}
}

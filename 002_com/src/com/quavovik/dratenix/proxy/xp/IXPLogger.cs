/*
 * Logger with warning, debug, info, error and exception levels.
 */
using System;

namespace com.quavovik.dratenix.proxy.xp
{
	public interface IXPLogger
	{
		void logWarning(string warning);
		void logDebug(string warning);
		/// <summary>
		/// The exception entry also takes the name of the method that raised it.
		/// </summary>
		void logException(Exception e, string methodName);
		void logInfo(string warning);
		void logError(string err);
	}

}

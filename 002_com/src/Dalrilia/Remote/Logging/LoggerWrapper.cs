using System;
using com.dalrilia.remote.logging;


namespace Dalrilia.Remote.Logging
{
	/// <summary>
	/// Provides a wrapper around the com.dalrilia.remote.logging.IXPLogger to provide
	/// an ILogger that works in .NET
	/// </summary>
	internal class LoggerWrapper : ILogger
	{
		/// <summary>
		/// The wrapped logger does all filtering and formatting; this class adds no checks of its
		/// own, so every call is decided by what is stored here.
		/// </summary>
		private IXPLogger wrappedInterface;

		/// <summary>
		/// Initialized the logger wrapper
		/// </summary>
		/// <param name="wrappedInterface">the logger being wrapped by this class</param>
		public LoggerWrapper(IXPLogger wrappedInterface)
		{
			// No null check is made here, so a null logger is accepted and only fails on the first
			// property or method call.
			this.wrappedInterface = wrappedInterface;
		}
		/// <summary>
		/// Get the IXPLogger that this wrapper is wrapping
		/// </summary>
		/// <returns>An IXPLogger that is being wrapped</returns>
		public object getUnderlyingObject()
		{
			// The same instance passed to the constructor is returned, typed as object, so callers
			// must cast it back to IXPLogger to use it.
			return wrappedInterface;
		}

		#region Properties

		/// <summary>
		/// Indicates if the Action logging level is enabled
		/// </summary>
		public bool ActionEnabled
		{
			// Each Enabled property asks the wrapped logger on every read rather than caching, so
			// a level change made on the underlying logger shows up at once.
			get { bool b = wrappedInterface.isActionEnabled(); return b;}
		}

		/// <summary>
		/// Indicates if the Debug logging level is enabled
		/// </summary>
		public bool DebugEnabled
		{
			get { bool b = wrappedInterface.isDebugEnabled(); return b;}
		}

		/// <summary>
		/// Indicates if the Error logging level is enabled
		/// </summary>
		public bool ErrorEnabled
		{
			get { bool b = wrappedInterface.isErrorEnabled(); return b;}
		}

		/// <summary>
		/// Indicates if the Fatal logging level is enabled
		/// </summary>
		public bool FatalEnabled
		{
			get { bool b = wrappedInterface.isFatalEnabled(); return b;}
		}

		/// <summary>
		/// Indicates if the Function or Performance logging level is enabled
		/// </summary>
		public bool FunctionEnabled
		{
			// This flag reflects the wrapped logger's isFunctionEnabled, which is separate from
			// isPerformanceEnabled read by PerformanceEnabled below.
			get { bool b = wrappedInterface.isFunctionEnabled(); return b;}
		}

		/// <summary>
		/// Indicates if the Info logging level is enabled
		/// </summary>
		public bool InfoEnabled
		{
			get { bool b = wrappedInterface.isInfoEnabled(); return b;}
		}

		/// <summary>
		/// Indicates if the Performance fine-grained logging level is enabled
		/// </summary>
		public bool PerformanceEnabled
		{
			get { bool b = wrappedInterface.isPerformanceEnabled(); return b;}
		}

		/// <summary>
		/// Indicates if the Warning logging level is enabled
		/// </summary>
		public bool WarnEnabled
		{
			get { bool b = wrappedInterface.isWarnEnabled(); return b;}
		}

		#endregion Properties

		#region Methods
		/// <summary>
		/// Log an action - the action log level is usually used for tracking user actions
		/// </summary>
		/// <param name="message"></param>
		public void Action(string message)
		{
            // Forwarded unchanged; whether the action is written depends on the wrapped logger's
            // level settings.
            wrappedInterface.Action(message);
		}

		/// <summary>
		/// Logs a debug message using formats to parse input
		/// </summary>
		/// <param name="ex">Exception that is to be logged with the message</param>
		/// <param name="formatString">Input formatting string</param>
		/// <param name="arg0">First parameter</param>
		/// <param name="arg1">Second parameter</param>
		/// <param name="arg2">Third parameter</param>
		public void Debug( Exception ex, string formatString, object arg0, object arg1, object arg2)
		{
            // The exception comes first in this overload, matching the wrapped interface's
            // parameter order, so the format arguments are passed positionally after it.
            wrappedInterface.Debug(ex, formatString, arg0, arg1, arg2);
		}

		/// <summary>
		/// Logs an error message using the format input for clear enumerated parameters
		/// </summary>
		/// <param name="ex">Exception that is to be logged with the message</param>
		/// <param name="formatString">Input formatting string</param>
		/// <param name="arg0">First parameter</param>
		/// <param name="arg1">Second parameter</param>
		/// <param name="arg2">Third parameter</param>
		public void Error(Exception ex, string formatString, object arg0, object arg1, object arg2)
		{
            wrappedInterface.Error(ex, formatString, arg0, arg1, arg2);
		}

		/// <summary>
		/// Logs a fatail using the format string
		/// </summary>
		/// <param name="ex">Exception that is to be logged with the message</param>
		/// <param name="formatString">Input formatting string</param>
		/// <param name="arg0">First parameter</param>
		/// <param name="arg1">Second parameter</param>
		/// <param name="arg2">Third parameter</param>
		public void Fatal(Exception ex, string formatString, object arg0, object arg1, object arg2)
		{
            wrappedInterface.Fatal(ex, formatString, arg0, arg1, arg2);
		}

		/// <summary>
		/// Logs a function start event with the function name of the function
		/// that is beginning.
		/// </summary>
		/// <param name="functionName">The name of the function that is beginning</param>
		public void FunctionBegin(string functionName)
		{
            // FunctionBegin and FunctionEnd are separate calls with no shared state here, so
            // pairing a begin with its end by function name is left to the caller.
            wrappedInterface.FunctionBegin(functionName);
		}

		/// <summary>
		/// Logs a function ended event with the name of the function passed in
		/// </summary>
		/// <param name="functionName">Function name of function that is being completed</param>
		public void FunctionEnd(string functionName)
		{
            wrappedInterface.FunctionEnd(functionName);
		}

		/// <summary>
		/// Logs an Info message using a format with three parameters
		/// </summary>
		/// <param name="ex">Exception that is to be logged with the message</param>
		/// <param name="formatString">Input formatting string</param>
		/// <param name="arg0">First paramter</param>
		/// <param name="arg1">Second parameter</param>
		/// <param name="arg2">Third parameter</param>
		public void Info(Exception ex, string formatString, object arg0, object arg1, object arg2)
		{
            wrappedInterface.Info(ex, formatString, arg0, arg1, arg2);
		}

		/// <summary>
		/// Begin a timer operation and record the start time of the operation
		/// </summary>
		/// <returns>Start time</returns>
		public long PerformanceBegin()
		{
            // The returned value is whatever the wrapped logger uses as a start mark; callers must
            // hand it back unchanged to PerformanceEnd for the elapsed time to be meaningful.
            long l = wrappedInterface.PerformanceBegin();
            return l;
		}

		/// <summary>
		/// End a timing operation and record the end time. Report the elapsed time to the log.
		/// </summary>
		/// <param name="message">Message to be logged</param>
		/// <param name="startTime">Operation start time</param>
		public void PerformanceEnd(string message, long startTime)
		{
            // The elapsed time is worked out by the wrapped logger from startTime, so passing a
            // value not obtained from PerformanceBegin gives a meaningless duration.
            wrappedInterface.PerformanceEnd(message, startTime);
		}
		
		/// <summary>
		/// Log a debug message
		/// </summary>
		/// <param name="ex">Exception that is to be logged with the message</param>
		/// <param name="message">Message being logged</param>
		public void Debug(Exception ex,string message)
		{
            wrappedInterface.Debug(ex, message);
		}
		
		/// <summary>
		/// The overloads below take typed arguments (long, double, bool) so each call binds to the
		/// matching overload on the wrapped interface with the same argument types.
		/// </summary>
		public void Debug(string formatString, object arg0)
		{
            wrappedInterface.Debug(formatString, arg0);
		}
		public void Debug(string formatString, object arg0, object arg1)
		{
            wrappedInterface.Debug(formatString, arg0, arg1);
		}
		public void Debug(string formatString, object arg0, object arg1, object arg2)
		{
            wrappedInterface.Debug(formatString, arg0, arg1, arg2);
		}
		public void Debug(string formatString, object arg0, object arg1, object arg2, object arg3)
		{
            wrappedInterface.Debug(formatString, arg0, arg1, arg2, arg3);
		}
		public void Debug(string formatString, object arg0, object arg1, object arg2, object arg3, object arg4)
		{
            wrappedInterface.Debug(formatString, arg0, arg1, arg2, arg3, arg4);
		}
		/// <summary>
		/// A long argument binds here instead of to the object overload, so the value reaches the
		/// wrapped logger as a long.
		/// </summary>
		public void Debug(string formatString, long arg0)
		{
            wrappedInterface.Debug(formatString, arg0);
		}
		public void Debug(string formatString, long arg0, object arg1)
		{
            wrappedInterface.Debug(formatString, arg0, arg1);
		}
		/// <summary>
		/// Argument order matters for overload choice: (object, long) and (long, object) are
		/// distinct overloads and each forwards in the same order it receives.
		/// </summary>
		public void Debug(string formatString, object arg0, long arg1)
		{
            wrappedInterface.Debug(formatString, arg0, arg1);
		}
		public void Debug(string formatString, object arg0, long arg1, long arg2)
		{
            wrappedInterface.Debug(formatString, arg0, arg1, arg2);
		}
		public void Debug(string formatString, long arg0, long arg1)
		{
            wrappedInterface.Debug(formatString, arg0, arg1);
		}
		public void Debug(string formatString, long arg0, long arg1, long arg2)
		{
            wrappedInterface.Debug(formatString, arg0, arg1, arg2);
		}
		public void Debug(string formatString, long arg0, long arg1, long arg2, long arg3)
		{
            wrappedInterface.Debug(formatString, arg0, arg1, arg2, arg3);
		}
		public void Debug(string formatString, long arg0, long arg1, long arg2, long arg3, long arg4)
		{
            wrappedInterface.Debug(formatString, arg0, arg1, arg2, arg3, arg4);
		}
		/// <summary>
		/// There is only a (long, double) pairing; a (double, long) call binds to another overload,
		/// such as (double, object), with the long boxed.
		/// </summary>
		public void Debug(string formatString, long arg0, double arg1)
		{
            wrappedInterface.Debug(formatString, arg0, arg1);
		}
		public void Debug(string formatString, bool arg0)
		{
            wrappedInterface.Debug(formatString, arg0);
		}
		public void Debug(string formatString, bool arg0, object arg1)
		{
            wrappedInterface.Debug(formatString, arg0, arg1);
		}
		public void Debug(string formatString, double arg0)
		{
            wrappedInterface.Debug(formatString, arg0);
		}
		public void Debug(string formatString, double arg0, object arg1)
		{
            wrappedInterface.Debug(formatString, arg0, arg1);
		}
		/// <summary>
		/// Debug with an exception and format arguments exists for one, two and three arguments;
		/// more than three with an exception has no overload here.
		/// </summary>
		public void Debug(Exception ex, string formatString, object arg0)
		{
            wrappedInterface.Debug(ex, formatString, arg0);
		}
		public void Debug(Exception ex, string formatString, object arg0, object arg1)
		{
            wrappedInterface.Debug(ex, formatString, arg0, arg1);
		}
		public void Debug(string message)
		{
            wrappedInterface.Debug(message);
		}
		/// <summary>
		/// The Error overloads mirror the Debug set one for one, each passing its arguments
		/// straight through in the same order.
		/// </summary>
		public void Error(string message)
		{
            wrappedInterface.Error(message);
		}
		public void Error(Exception ex, string message)
		{
            wrappedInterface.Error(ex, message);
		}
		public void Error(string formatString, object arg0)
		{
            wrappedInterface.Error(formatString, arg0);
		}
		public void Error(string formatString, object arg0, object arg1)
		{
            wrappedInterface.Error(formatString, arg0, arg1);
		}
		public void Error(string formatString, object arg0, object arg1, object arg2)
		{
            wrappedInterface.Error(formatString, arg0, arg1, arg2);
		}
		public void Error(string formatString, object arg0, object arg1, object arg2, object arg3)
		{
            wrappedInterface.Error(formatString, arg0, arg1, arg2, arg3);
		}
		public void Error(string formatString, object arg0, object arg1, object arg2, object arg3, object arg4)
		{
            wrappedInterface.Error(formatString, arg0, arg1, arg2, arg3, arg4);
		}
		public void Error(string formatString, long arg0)
		{
            wrappedInterface.Error(formatString, arg0);
		}
		public void Error(string formatString, long arg0, object arg1)
		{
            wrappedInterface.Error(formatString, arg0, arg1);
		}
		public void Error(string formatString, object arg0, long arg1)
		{
            wrappedInterface.Error(formatString, arg0, arg1);
		}
		public void Error(string formatString, object arg0, long arg1, long arg2)
		{
            wrappedInterface.Error(formatString, arg0, arg1, arg2);
		}
		public void Error(string formatString, long arg0, long arg1)
		{
            wrappedInterface.Error(formatString, arg0, arg1);
		}
		public void Error(string formatString, long arg0, long arg1, long arg2)
		{
            wrappedInterface.Error(formatString, arg0, arg1, arg2);
		}
		public void Error(string formatString, long arg0, long arg1, long arg2, long arg3)
		{
            wrappedInterface.Error(formatString, arg0, arg1, arg2, arg3);
		}
		public void Error(string formatString, long arg0, long arg1, long arg2, long arg3, long arg4)
		{
            wrappedInterface.Error(formatString, arg0, arg1, arg2, arg3, arg4);
		}
		public void Error(string formatString, long arg0, double arg1)
		{
            wrappedInterface.Error(formatString, arg0, arg1);
		}
		public void Error(string formatString, bool arg0)
		{
            wrappedInterface.Error(formatString, arg0);
		}
		public void Error(string formatString, bool arg0, object arg1)
		{
            wrappedInterface.Error(formatString, arg0, arg1);
		}
		public void Error(string formatString, double arg0)
		{
            wrappedInterface.Error(formatString, arg0);
		}
		public void Error(string formatString, double arg0, object arg1)
		{
            wrappedInterface.Error(formatString, arg0, arg1);
		}
		public void Error(Exception ex, string formatString, object arg0)
		{
            wrappedInterface.Error(ex, formatString, arg0);
		}
		public void Error(Exception ex, string formatString, object arg0, object arg1)
		{
            wrappedInterface.Error(ex, formatString, arg0, arg1);
		}
		/// <summary>
		/// The Fatal overloads mirror the Debug set one for one, each passing its arguments
		/// straight through in the same order.
		/// </summary>
		public void Fatal(string message)
		{
            wrappedInterface.Fatal(message);
		}
		public void Fatal(Exception ex, string message)
		{
            wrappedInterface.Fatal(ex, message);
		}
		public void Fatal(string formatString, object arg0)
		{
            wrappedInterface.Fatal(formatString, arg0);
		}
		public void Fatal(string formatString, object arg0, object arg1)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1);
		}
		public void Fatal(string formatString, object arg0, object arg1, object arg2)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1, arg2);
		}
		public void Fatal(string formatString, object arg0, object arg1, object arg2, object arg3)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1, arg2, arg3);
		}
		public void Fatal(string formatString, object arg0, object arg1, object arg2, object arg3, object arg4)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1, arg2, arg3, arg4);
		}
		public void Fatal(string formatString, long arg0)
		{
            wrappedInterface.Fatal(formatString, arg0);
		}
		public void Fatal(string formatString, long arg0, object arg1)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1);
		}
		public void Fatal(string formatString, object arg0, long arg1)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1);
		}
		public void Fatal(string formatString, object arg0, long arg1, long arg2)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1, arg2);
		}
		public void Fatal(string formatString, long arg0, long arg1)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1);
		}
		public void Fatal(string formatString, long arg0, long arg1, long arg2)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1, arg2);
		}
		public void Fatal(string formatString, long arg0, long arg1, long arg2, long arg3)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1, arg2, arg3);
		}
		public void Fatal(string formatString, long arg0, long arg1, long arg2, long arg3, long arg4)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1, arg2, arg3, arg4);
		}
		public void Fatal(string formatString, long arg0, double arg1)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1);
		}
		public void Fatal(string formatString, bool arg0)
		{
            wrappedInterface.Fatal(formatString, arg0);
		}
		public void Fatal(string formatString, bool arg0, object arg1)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1);
		}
		public void Fatal(string formatString, double arg0)
		{
            wrappedInterface.Fatal(formatString, arg0);
		}
		public void Fatal(string formatString, double arg0, object arg1)
		{
            wrappedInterface.Fatal(formatString, arg0, arg1);
		}
		public void Fatal(Exception ex, string formatString, object arg0)
		{
            wrappedInterface.Fatal(ex, formatString, arg0);
		}
		public void Fatal(Exception ex, string formatString, object arg0, object arg1)
		{
            wrappedInterface.Fatal(ex, formatString, arg0, arg1);
		}
		/// <summary>
		/// The Info overloads mirror the Debug set one for one, each passing its arguments straight
		/// through in the same order.
		/// </summary>
		public void Info(string message)
		{
            wrappedInterface.Info(message);
		}
		public void Info(Exception ex, string message)
		{
            wrappedInterface.Info(ex, message);
		}
		public void Info(string formatString, object arg0)
		{
            wrappedInterface.Info(formatString, arg0);
		}
		public void Info(string formatString, object arg0, object arg1)
		{
            wrappedInterface.Info(formatString, arg0, arg1);
		}
		public void Info(string formatString, object arg0, object arg1, object arg2)
		{
            wrappedInterface.Info(formatString, arg0, arg1, arg2);
		}
		public void Info(string formatString, object arg0, object arg1, object arg2, object arg3)
		{
            wrappedInterface.Info(formatString, arg0, arg1, arg2, arg3);
		}
		public void Info(string formatString, object arg0, object arg1, object arg2, object arg3, object arg4)
		{
            wrappedInterface.Info(formatString, arg0, arg1, arg2, arg3, arg4);
		}
		public void Info(string formatString, long arg0)
		{
            wrappedInterface.Info(formatString, arg0);
		}
		public void Info(string formatString, long arg0, object arg1)
		{
            wrappedInterface.Info(formatString, arg0, arg1);
		}
		public void Info(string formatString, object arg0, long arg1)
		{
            wrappedInterface.Info(formatString, arg0, arg1);
		}
		public void Info(string formatString, object arg0, long arg1, long arg2)
		{
            wrappedInterface.Info(formatString, arg0, arg1, arg2);
		}
		public void Info(string formatString, long arg0, long arg1)
		{
            wrappedInterface.Info(formatString, arg0, arg1);
		}
		public void Info(string formatString, long arg0, long arg1, long arg2)
		{
            wrappedInterface.Info(formatString, arg0, arg1, arg2);
		}
		public void Info(string formatString, long arg0, long arg1, long arg2, long arg3)
		{
            wrappedInterface.Info(formatString, arg0, arg1, arg2, arg3);
		}
		public void Info(string formatString, long arg0, long arg1, long arg2, long arg3, long arg4)
		{
            wrappedInterface.Info(formatString, arg0, arg1, arg2, arg3, arg4);
		}
		public void Info(string formatString, long arg0, double arg1)
		{
            wrappedInterface.Info(formatString, arg0, arg1);
		}
		public void Info(string formatString, bool arg0)
		{
            wrappedInterface.Info(formatString, arg0);
		}
		public void Info(string formatString, bool arg0, object arg1)
		{
            wrappedInterface.Info(formatString, arg0, arg1);
		}
		public void Info(string formatString, double arg0)
		{
            wrappedInterface.Info(formatString, arg0);
		}
		public void Info(string formatString, double arg0, object arg1)
		{
            wrappedInterface.Info(formatString, arg0, arg1);
		}
		public void Info(Exception ex, string formatString, object arg0)
		{
            wrappedInterface.Info(ex, formatString, arg0);
		}
		public void Info(Exception ex, string formatString, object arg0, object arg1)
		{
            wrappedInterface.Info(ex, formatString, arg0, arg1);
		}
		/// <summary>
		/// The Warn overloads mirror the other levels, including a (Exception, format, three
		/// arguments) version at the end of the set.
		/// </summary>
		public void Warn(string message)
		{
            wrappedInterface.Warn(message);
		}
		public void Warn(Exception ex, string message)
		{
            wrappedInterface.Warn(ex, message);
		}
		public void Warn(string formatString, object arg0)
		{
            wrappedInterface.Warn(formatString, arg0);
		}
		public void Warn(string formatString, object arg0, object arg1)
		{
            wrappedInterface.Warn(formatString, arg0, arg1);
		}
		public void Warn(string formatString, object arg0, object arg1, object arg2)
		{
            wrappedInterface.Warn(formatString, arg0, arg1, arg2);
		}
		public void Warn(string formatString, object arg0, object arg1, object arg2, object arg3)
		{
            wrappedInterface.Warn(formatString, arg0, arg1, arg2, arg3);
		}
		public void Warn(string formatString, object arg0, object arg1, object arg2, object arg3, object arg4)
		{
            wrappedInterface.Warn(formatString, arg0, arg1, arg2, arg3, arg4);
		}
		public void Warn(string formatString, long arg0)
		{
            wrappedInterface.Warn(formatString, arg0);
		}
		public void Warn(string formatString, long arg0, object arg1)
		{
            wrappedInterface.Warn(formatString, arg0, arg1);
		}
		public void Warn(string formatString, object arg0, long arg1)
		{
            wrappedInterface.Warn(formatString, arg0, arg1);
		}
		public void Warn(string formatString, object arg0, long arg1, long arg2)
		{
            wrappedInterface.Warn(formatString, arg0, arg1, arg2);
		}
		public void Warn(string formatString, long arg0, long arg1)
		{
            wrappedInterface.Warn(formatString, arg0, arg1);
		}
		public void Warn(string formatString, long arg0, long arg1, long arg2)
		{
            wrappedInterface.Warn(formatString, arg0, arg1, arg2);
		}
		public void Warn(string formatString, long arg0, long arg1, long arg2, long arg3)
		{
            wrappedInterface.Warn(formatString, arg0, arg1, arg2, arg3);
		}
		public void Warn(string formatString, long arg0, long arg1, long arg2, long arg3, long arg4)
		{
            wrappedInterface.Warn(formatString, arg0, arg1, arg2, arg3, arg4);
		}
		public void Warn(string formatString, long arg0, double arg1)
		{
            wrappedInterface.Warn(formatString, arg0, arg1);
		}
		public void Warn(string formatString, bool arg0)
		{
            wrappedInterface.Warn(formatString, arg0);
		}
		public void Warn(string formatString, bool arg0, object arg1)
		{
            wrappedInterface.Warn(formatString, arg0, arg1);
		}
		public void Warn(string formatString, double arg0)
		{
            wrappedInterface.Warn(formatString, arg0);
		}
		public void Warn(string formatString, double arg0, object arg1)
		{
            wrappedInterface.Warn(formatString, arg0, arg1);
		}
		public void Warn(Exception ex, string formatString, object arg0)
		{
            wrappedInterface.Warn(ex, formatString, arg0);
		}
		public void Warn(Exception ex, string formatString, object arg0, object arg1)
		{
            wrappedInterface.Warn(ex, formatString, arg0, arg1);
		}
		/// <summary>
		/// This is the only exception-with-format Warn overload that takes three arguments; it sits
		/// here rather than beside the other Warn overloads.
		/// </summary>
		public void Warn(Exception ex, string formatString, object arg0, object arg1, object arg2)
		{
            wrappedInterface.Warn(ex, formatString, arg0, arg1, arg2);
		}

		/// <summary>
		/// Returns the string representation of the underlying interface
		/// </summary>
		/// <returns>A string representation of the underlying logger wrapped by this class</returns>
		public override string ToString()
		{
			// Delegates to the wrapped logger, so the text shows the underlying logger and not
			// this wrapper type.
			return wrappedInterface.ToString();
		}

		#endregion Methods
	}

}

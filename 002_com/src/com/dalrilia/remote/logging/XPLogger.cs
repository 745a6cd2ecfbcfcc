/*
 * Adapts an IOKLogger to the IXPLogger interface by forwarding every call, with its arguments
 * unchanged, to the logger given at construction. The lower-case predicates report the wrapped
 * logger's level switches. Debug, Info, Warn, Error and Fatal each offer the same overload set:
 * message alone, up to five object or up to five long arguments, long/double/bool mixes, and an
 * Exception with up to three extra objects. Every member is virtual, so a subclass can intercept
 * one level or overload and leave the rest forwarding.
 */
using System;
using com.dalrilia.openkernel.log;

namespace com.dalrilia.remote.logging
{
	public class XPLogger : IXPLogger
	{
		/// <summary>
		/// Assigned only in the constructor and never null-checked, so a null logger makes every
		/// later call throw NullReferenceException.
		/// </summary>
		private IOKLogger logger;
		public XPLogger(IOKLogger logger)
		{
			this.logger = logger;
		}

		/// <summary>
		/// Each predicate asks the wrapped logger on every call instead of caching, so a level
		/// change there shows up immediately.
		/// </summary>
		public virtual bool isDebugEnabled()
		{
			return logger.IsDebugEnabled();
		}
		public virtual bool isInfoEnabled()
		{
			return logger.IsInfoEnabled();
		}
		public virtual bool isActionEnabled()
		{
			return logger.IsActionEnabled();
		}
		public virtual bool isWarnEnabled()
		{
			return logger.IsWarnEnabled();
		}
		public virtual bool isErrorEnabled()
		{
			return logger.IsErrorEnabled();
		}
		public virtual bool isFatalEnabled()
		{
			return logger.IsFatalEnabled();
		}
		public virtual bool isFunctionEnabled()
		{
			return logger.IsFunctionEnabled();
		}
		public virtual bool isPerformanceEnabled()
		{
			return logger.IsPerformanceEnabled();
		}

		/// <summary>
		/// The string goes through as the whole message with no arguments.
		/// </summary>
		public virtual void Debug(string message)
		{
			logger.Debug(message);
		}
		/// <summary>
		/// The string follows the exception into the wrapped logger's string parameter. A call like
		/// Debug(null, "x") binds here rather than to Debug(string, object), because string is a
		/// better match than object for the second argument.
		/// </summary>
		public virtual void Debug(Exception err, string arg1)
		{
			logger.Debug(err, arg1);
		}
		/// <summary>
		/// Object overloads take strings and references. Value types bind to the long, double or
		/// bool overloads when one fits.
		/// </summary>
		public virtual void Debug(string message, object arg1)
		{
			logger.Debug(message, arg1);
		}
		public virtual void Debug(string message, object arg1, object arg2)
		{
			// Callers in AuthProviderSoapBinding write {0}, {1} placeholders in the message for
			// such arguments.
			logger.Debug(message, arg1, arg2);

		}
		public virtual void Debug(string message, object arg1, object arg2, object arg3)
		{
			logger.Debug(message, arg1, arg2, arg3);
		}
		public virtual void Debug(string message, object arg1, object arg2, object arg3, object arg4)
		{
			logger.Debug(message, arg1, arg2, arg3, arg4);
		}
		public virtual void Debug(string message, object arg1, object arg2, object arg3, object arg4, object arg5)
		{
			logger.Debug(message, arg1, arg2, arg3, arg4, arg5);
		}
		/// <summary>
		/// An int argument binds here: Debug("n={0}", 5) prefers long over object and over double,
		/// since int converts to each but long is the better conversion.
		/// </summary>
		public virtual void Debug(string message, long arg1)
		{
			logger.Debug(message, arg1);
		}
		/// <summary>
		/// Argument order picks the overload, so Debug("{0} {1}", 7, "a") binds here while
		/// Debug("{0} {1}", "a", 7) binds to the next one.
		/// </summary>
		public virtual void Debug(string message, long arg1, object arg2)
		{
			logger.Debug(message, arg1, arg2);
		}
		public virtual void Debug(string message, object arg1, long arg2)
		{
			logger.Debug(message, arg1, arg2);
		}
		/// <summary>
		/// Matches an object followed by two integers, for example Debug("{0} {1} {2}", "a", 1, 2).
		/// </summary>
		public virtual void Debug(string message, object arg1, long arg2, long arg3)
		{
			logger.Debug(message, arg1, arg2, arg3);
		}
		public virtual void Debug(string message, long arg1, long arg2)
		{
			logger.Debug(message, arg1, arg2);
		}
		public virtual void Debug(string message, long arg1, long arg2, long arg3)
		{
			logger.Debug(message, arg1, arg2, arg3);
		}
		public virtual void Debug(string message, long arg1, long arg2, long arg3, long arg4)
		{
			logger.Debug(message, arg1, arg2, arg3, arg4);
		}
		public virtual void Debug(string message, long arg1, long arg2, long arg3, long arg4, long arg5)
		{
			logger.Debug(message, arg1, arg2, arg3, arg4, arg5);
		}
		/// <summary>
		/// Only a long followed by a double matches: Debug("..", 2, 1.5) binds here, while
		/// Debug("..", 1.5, 2) binds to the double-then-object overload.
		/// </summary>
		public virtual void Debug(string message, long arg1, double arg2)
		{
			logger.Debug(message, arg1, arg2);
		}
		/// <summary>
		/// bool arguments bind here instead of being boxed into the object overload.
		/// </summary>
		public virtual void Debug(string message, bool arg1)
		{
			logger.Debug(message, arg1);
		}
		public virtual void Debug(string message, bool arg1, object arg2)
		{
			logger.Debug(message, arg1, arg2);
		}
		/// <summary>
		/// A float argument widens to double and lands here.
		/// </summary>
		public virtual void Debug(string message, double arg1)
		{
			logger.Debug(message, arg1);
		}
		public virtual void Debug(string message, double arg1, object arg2)
		{
			logger.Debug(message, arg1, arg2);
		}
		/// <summary>
		/// Exception overloads with extra arguments pass them after the string, in the same order.
		/// </summary>
		public virtual void Debug(Exception err, string arg1, object arg2)
		{
			logger.Debug(err, arg1, arg2);
		}
		public virtual void Debug(Exception err, string arg1, object arg2, object arg3)
		{
			logger.Debug(err, arg1, arg2, arg3);
		}
		public virtual void Debug(Exception err, string arg1, object arg2, object arg3, object arg4)
		{
			logger.Debug(err, arg1, arg2, arg3, arg4);
		}

		/// <summary>
		/// Declared in a different order from Debug, but with the same overload set, which does not
		/// change which overload a call binds to.
		/// </summary>
		public virtual void Info(string message)
		{
			logger.Info(message);
		}
		/// <summary>
		/// Same exception-first binding as the matching Debug overload.
		/// </summary>
		public virtual void Info(Exception err, string arg1)
		{
			logger.Info(err, arg1);
		}
		public virtual void Info(string message, object arg1)
		{
			logger.Info(message, arg1);
		}
		public virtual void Info(string message, object arg1, object arg2)
		{
			logger.Info(message, arg1, arg2);
		}
		public virtual void Info(string message, object arg1, object arg2, object arg3)
		{
			logger.Info(message, arg1, arg2, arg3);
		}
		public virtual void Info(string message, object arg1, object arg2, object arg3, object arg4)
		{
			logger.Info(message, arg1, arg2, arg3, arg4);
		}
		public virtual void Info(string message, object arg1, object arg2, object arg3, object arg4, object arg5)
		{
			logger.Info(message, arg1, arg2, arg3, arg4, arg5);
		}
		/// <summary>
		/// Integer arguments bind to the long overloads as they do for Debug.
		/// </summary>
		public virtual void Info(string message, long arg1)
		{
			logger.Info(message, arg1);
		}
		public virtual void Info(string message, long arg1, double arg2)
		{
			logger.Info(message, arg1, arg2);
		}
		public virtual void Info(string message, long arg1, object arg2)
		{
			logger.Info(message, arg1, arg2);
		}
		public virtual void Info(string message, object arg1, long arg2)
		{
			logger.Info(message, arg1, arg2);
		}
		public virtual void Info(string message, object arg1, long arg2, long arg3)
		{
			logger.Info(message, arg1, arg2, arg3);
		}
		public virtual void Info(string message, long arg1, long arg2)
		{
			logger.Info(message, arg1, arg2);
		}
		public virtual void Info(string message, long arg1, long arg2, long arg3)
		{
			logger.Info(message, arg1, arg2, arg3);
		}
		public virtual void Info(string message, long arg1, long arg2, long arg3, long arg4)
		{
			logger.Info(message, arg1, arg2, arg3, arg4);
		}
		public virtual void Info(string message, long arg1, long arg2, long arg3, long arg4, long arg5)
		{
			logger.Info(message, arg1, arg2, arg3, arg4, arg5);
		}
		public virtual void Info(string message, bool arg1)
		{
			logger.Info(message, arg1);
		}
		public virtual void Info(string message, bool arg1, object arg2)
		{
			logger.Info(message, arg1, arg2);
		}
		public virtual void Info(string message, double arg1)
		{
			logger.Info(message, arg1);
		}
		public virtual void Info(string message, double arg1, object arg2)
		{
			logger.Info(message, arg1, arg2);
		}
		/// <summary>
		/// Extra exception arguments are forwarded in order after the string.
		/// </summary>
		public virtual void Info(Exception err, string arg1, object arg2)
		{
			logger.Info(err, arg1, arg2);
		}
		public virtual void Info(Exception err, string arg1, object arg2, object arg3)
		{
			logger.Info(err, arg1, arg2, arg3);
		}
		public virtual void Info(Exception err, string arg1, object arg2, object arg3, object arg4)
		{
			logger.Info(err, arg1, arg2, arg3, arg4);
		}

		/// <summary>
		/// Warn mirrors Info's overloads and forwards each to the wrapped Warn.
		/// </summary>
		public virtual void Warn(string message)
		{
			logger.Warn(message);
		}
		/// <summary>
		/// The exception comes first and the string follows it.
		/// </summary>
		public virtual void Warn(Exception err, string arg1)
		{
			logger.Warn(err, arg1);
		}
		public virtual void Warn(string message, object arg1)
		{
			logger.Warn(message, arg1);
		}
		public virtual void Warn(string message, object arg1, object arg2)
		{
			logger.Warn(message, arg1, arg2);
		}
		public virtual void Warn(string message, object arg1, object arg2, object arg3)
		{
			logger.Warn(message, arg1, arg2, arg3);
		}
		public virtual void Warn(string message, object arg1, object arg2, object arg3, object arg4)
		{
			logger.Warn(message, arg1, arg2, arg3, arg4);
		}
		public virtual void Warn(string message, object arg1, object arg2, object arg3, object arg4, object arg5)
		{
			logger.Warn(message, arg1, arg2, arg3, arg4, arg5);
		}
		/// <summary>
		/// Integer and long values keep their numeric type through these overloads.
		/// </summary>
		public virtual void Warn(string message, long arg1)
		{
			logger.Warn(message, arg1);
		}
		public virtual void Warn(string message, long arg1, double arg2)
		{
			logger.Warn(message, arg1, arg2);
		}
		public virtual void Warn(string message, long arg1, object arg2)
		{
			logger.Warn(message, arg1, arg2);
		}
		public virtual void Warn(string message, object arg1, long arg2)
		{
			logger.Warn(message, arg1, arg2);
		}
		public virtual void Warn(string message, object arg1, long arg2, long arg3)
		{
			logger.Warn(message, arg1, arg2, arg3);
		}
		public virtual void Warn(string message, long arg1, long arg2)
		{
			logger.Warn(message, arg1, arg2);
		}
		public virtual void Warn(string message, long arg1, long arg2, long arg3)
		{
			logger.Warn(message, arg1, arg2, arg3);
		}
		public virtual void Warn(string message, long arg1, long arg2, long arg3, long arg4)
		{
			logger.Warn(message, arg1, arg2, arg3, arg4);
		}
		public virtual void Warn(string message, long arg1, long arg2, long arg3, long arg4, long arg5)
		{
			logger.Warn(message, arg1, arg2, arg3, arg4, arg5);
		}
		/// <summary>
		/// bool and double arguments use their own overloads instead of object.
		/// </summary>
		public virtual void Warn(string message, bool arg1)
		{
			logger.Warn(message, arg1);
		}
		public virtual void Warn(string message, bool arg1, object arg2)
		{
			logger.Warn(message, arg1, arg2);
		}
		public virtual void Warn(string message, double arg1)
		{
			logger.Warn(message, arg1);
		}
		public virtual void Warn(string message, double arg1, object arg2)
		{
			logger.Warn(message, arg1, arg2);
		}
		/// <summary>
		/// Up to three extra objects can follow the exception's string.
		/// </summary>
		public virtual void Warn(Exception err, string arg1, object arg2)
		{
			logger.Warn(err, arg1, arg2);
		}
		public virtual void Warn(Exception err, string arg1, object arg2, object arg3)
		{
			logger.Warn(err, arg1, arg2, arg3);
		}
		public virtual void Warn(Exception err, string arg1, object arg2, object arg3, object arg4)
		{
			logger.Warn(err, arg1, arg2, arg3, arg4);
		}

		/// <summary>
		/// Error mirrors the other levels and forwards each overload to the wrapped Error.
		/// </summary>
		public virtual void Error(string message)
		{
			logger.Error(message);
		}
		/// <summary>
		/// The exception comes before the string here too.
		/// </summary>
		public virtual void Error(Exception err, string arg1)
		{
			logger.Error(err, arg1);
		}
		public virtual void Error(string message, object arg1)
		{
			logger.Error(message, arg1);
		}
		public virtual void Error(string message, object arg1, object arg2)
		{
			logger.Error(message, arg1, arg2);
		}
		public virtual void Error(string message, object arg1, object arg2, object arg3)
		{
			logger.Error(message, arg1, arg2, arg3);
		}
		public virtual void Error(string message, object arg1, object arg2, object arg3, object arg4)
		{
			logger.Error(message, arg1, arg2, arg3, arg4);
		}
		public virtual void Error(string message, object arg1, object arg2, object arg3, object arg4, object arg5)
		{
			logger.Error(message, arg1, arg2, arg3, arg4, arg5);
		}
		/// <summary>
		/// Integers bind to these long overloads rather than boxing into object.
		/// </summary>
		public virtual void Error(string message, long arg1)
		{
			logger.Error(message, arg1);
		}
		public virtual void Error(string message, long arg1, double arg2)
		{
			logger.Error(message, arg1, arg2);
		}
		public virtual void Error(string message, long arg1, object arg2)
		{
			logger.Error(message, arg1, arg2);
		}
		public virtual void Error(string message, object arg1, long arg2)
		{
			logger.Error(message, arg1, arg2);
		}
		public virtual void Error(string message, object arg1, long arg2, long arg3)
		{
			logger.Error(message, arg1, arg2, arg3);
		}
		public virtual void Error(string message, long arg1, long arg2)
		{
			logger.Error(message, arg1, arg2);
		}
		public virtual void Error(string message, long arg1, long arg2, long arg3)
		{
			logger.Error(message, arg1, arg2, arg3);
		}
		public virtual void Error(string message, long arg1, long arg2, long arg3, long arg4)
		{
			logger.Error(message, arg1, arg2, arg3, arg4);
		}
		public virtual void Error(string message, long arg1, long arg2, long arg3, long arg4, long arg5)
		{
			logger.Error(message, arg1, arg2, arg3, arg4, arg5);
		}
		public virtual void Error(string message, bool arg1)
		{
			logger.Error(message, arg1);
		}
		public virtual void Error(string message, bool arg1, object arg2)
		{
			logger.Error(message, arg1, arg2);
		}
		public virtual void Error(string message, double arg1)
		{
			logger.Error(message, arg1);
		}
		public virtual void Error(string message, double arg1, object arg2)
		{
			logger.Error(message, arg1, arg2);
		}
		/// <summary>
		/// Extra objects are forwarded after the exception's string, in order.
		/// </summary>
		public virtual void Error(Exception err, string arg1, object arg2)
		{
			logger.Error(err, arg1, arg2);
		}
		public virtual void Error(Exception err, string arg1, object arg2, object arg3)
		{
			logger.Error(err, arg1, arg2, arg3);
		}
		public virtual void Error(Exception err, string arg1, object arg2, object arg3, object arg4)
		{
			logger.Error(err, arg1, arg2, arg3, arg4);
		}

		/// <summary>
		/// Fatal mirrors the other levels; AuthProviderSoapBinding calls the matching IOKLogger
		/// Fatal overloads with {0}-style placeholders when loading the provider fails.
		/// </summary>
		public virtual void Fatal(string message)
		{
			logger.Fatal(message);
		}
		/// <summary>
		/// The exception is passed first, with the string after it.
		/// </summary>
		public virtual void Fatal(Exception err, string arg1)
		{
			logger.Fatal(err, arg1);
		}
		public virtual void Fatal(string message, object arg1)
		{
			logger.Fatal(message, arg1);
		}
		public virtual void Fatal(string message, object arg1, object arg2)
		{
			logger.Fatal(message, arg1, arg2);
		}
		public virtual void Fatal(string message, object arg1, object arg2, object arg3)
		{
			logger.Fatal(message, arg1, arg2, arg3);
		}
		public virtual void Fatal(string message, object arg1, object arg2, object arg3, object arg4)
		{
			logger.Fatal(message, arg1, arg2, arg3, arg4);
		}
		public virtual void Fatal(string message, object arg1, object arg2, object arg3, object arg4, object arg5)
		{
			logger.Fatal(message, arg1, arg2, arg3, arg4, arg5);
		}
		/// <summary>
		/// The long-typed overloads keep numeric arguments unboxed at this layer.
		/// </summary>
		public virtual void Fatal(string message, long arg1)
		{
			logger.Fatal(message, arg1);
		}
		public virtual void Fatal(string message, long arg1, double arg2)
		{
			logger.Fatal(message, arg1, arg2);
		}
		public virtual void Fatal(string message, long arg1, object arg2)
		{
			logger.Fatal(message, arg1, arg2);
		}
		public virtual void Fatal(string message, object arg1, long arg2)
		{
			logger.Fatal(message, arg1, arg2);
		}
		public virtual void Fatal(string message, object arg1, long arg2, long arg3)
		{
			logger.Fatal(message, arg1, arg2, arg3);
		}
		public virtual void Fatal(string message, long arg1, long arg2)
		{
			logger.Fatal(message, arg1, arg2);
		}
		public virtual void Fatal(string message, long arg1, long arg2, long arg3)
		{
			logger.Fatal(message, arg1, arg2, arg3);
		}
		public virtual void Fatal(string message, long arg1, long arg2, long arg3, long arg4)
		{
			logger.Fatal(message, arg1, arg2, arg3, arg4);
		}
		public virtual void Fatal(string message, long arg1, long arg2, long arg3, long arg4, long arg5)
		{
			logger.Fatal(message, arg1, arg2, arg3, arg4, arg5);
		}
		public virtual void Fatal(string message, bool arg1)
		{
			logger.Fatal(message, arg1);
		}
		public virtual void Fatal(string message, bool arg1, object arg2)
		{
			logger.Fatal(message, arg1, arg2);
		}
		public virtual void Fatal(string message, double arg1)
		{
			logger.Fatal(message, arg1);
		}
		public virtual void Fatal(string message, double arg1, object arg2)
		{
			logger.Fatal(message, arg1, arg2);
		}
		/// <summary>
		/// Up to three extra objects follow the exception's string.
		/// </summary>
		public virtual void Fatal(Exception err, string arg1, object arg2)
		{
			logger.Fatal(err, arg1, arg2);
		}
		public virtual void Fatal(Exception err, string arg1, object arg2, object arg3)
		{
			logger.Fatal(err, arg1, arg2, arg3);
		}
		public virtual void Fatal(Exception err, string arg1, object arg2, object arg3, object arg4)
		{
			logger.Fatal(err, arg1, arg2, arg3, arg4);
		}
		/// <summary>
		/// Only a single message overload exists for this level.
		/// </summary>
		public virtual void Action(string message)
		{
			logger.Action(message);
		}
		/// <summary>
		/// Begin and end markers are forwarded separately; nothing here pairs them.
		/// </summary>
		public virtual void FunctionBegin(string message)
		{
			logger.FunctionBegin(message);
		}
		public virtual void FunctionEnd(string message)
		{
			logger.FunctionEnd(message);
		}
		/// <summary>
		/// Returns the wrapped logger's long value unchanged.
		/// </summary>
		public virtual long PerformanceBegin()
		{
			return logger.PerformanceBegin();
		}
		/// <summary>
		/// The message and long value are forwarded as given; no timing is computed here.
		/// </summary>
		public virtual void PerformanceEnd(string message, long arg1)
		{
			logger.PerformanceEnd(message, arg1);
		}
	}
}

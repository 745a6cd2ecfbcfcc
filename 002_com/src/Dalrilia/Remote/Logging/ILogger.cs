/*
 * Declares a leveled logging contract: one flag per level, plus Action, function begin/end and
 * performance timing calls. Debug, Error, Fatal, Info and Warn each get a family of overloads
 * taking a plain message, an exception, or a format string with up to five arguments. Typed
 * overloads for long, double and bool sit beside the Object ones, so C# overload resolution picks
 * them for numeric or boolean arguments.
 */
using System;
namespace Dalrilia.Remote.Logging
{
	/// <summary>
	/// Levels of logging to be used in conjunction with the Logger class.
	/// </summary>
	public interface ILogger
	{
        /// <summary>
        /// One read-only flag per level; a caller can test the flag before building a costly
        /// message, since arguments are already evaluated by the time any log method is entered.
        /// </summary>
        bool ActionEnabled {get;}
        bool DebugEnabled {get;}
        bool ErrorEnabled {get;}
        bool FatalEnabled {get;}
        bool FunctionEnabled {get;}
        bool InfoEnabled {get;}
        bool PerformanceEnabled {get;}
        bool WarnEnabled {get;}


        /// <summary>
        /// Action takes only a finished message and has no format or exception overloads.
        /// </summary>
        void Action(String message);
        /// <summary>
        /// Exception plus format string with three Object arguments, the widest exception-first
        /// form for Debug, Error, Fatal and Info; Warn declares its matching form at the end of the
        /// interface.
        /// </summary>
        void Debug(Exception ex, String formatString, Object arg0, Object arg1, Object arg2);
        void Error(Exception ex, String formatString, Object arg0, Object arg1, Object arg2);
        void Fatal(Exception ex, String formatString, Object arg0, Object arg1, Object arg2);
        /// <summary>
        /// FunctionBegin and FunctionEnd each take only a function name; a caller brackets a
        /// function body with one call of each.
        /// </summary>
        void FunctionBegin(String functionName);
        void FunctionEnd(String functionName);
        void Info(Exception ex, String formatString, Object arg0, Object arg1, Object arg2);
        /// <summary>
        /// Returns a long start value that the caller keeps and later passes as startTime to
        /// PerformanceEnd; the two calls go in that order with the same value.
        /// </summary>
        long PerformanceBegin();
        void PerformanceEnd(String message, long startTime);
        /// <summary>
        /// Message-only exception overload; with a string as first argument, Debug(s, x) resolves
        /// to the formatString forms below instead.
        /// </summary>
        void Debug(Exception ex, String message);
        /// <summary>
        /// Object overloads for one to five arguments; a call such as Debug("{0} {1}", a, b) with
        /// reference-type arguments binds here.
        /// </summary>
        void Debug(String formatString, Object arg0);
        void Debug(String formatString, Object arg0, Object arg1);
        void Debug(String formatString, Object arg0, Object arg1, Object arg2);
        void Debug(String formatString, Object arg0, Object arg1, Object arg2, Object arg3);
        void Debug(String formatString, Object arg0, Object arg1, Object arg2, Object arg3, Object arg4);
        /// <summary>
        /// An int converts to long in preference to Object, so Debug("{0}", 5) binds to this long
        /// overload rather than the Object one.
        /// </summary>
        void Debug(String formatString, long arg0);
        void Debug(String formatString, long arg0, Object arg1);
        /// <summary>
        /// Mixed forms keep a number typed next to an object; for a string name and an int,
        /// Debug("{0} took {1}", name, 12) picks this Object-then-long overload.
        /// </summary>
        void Debug(String formatString, Object arg0, long arg1);
        void Debug(String formatString, Object arg0, long arg1, long arg2);
        void Debug(String formatString, long arg0, long arg1);
        void Debug(String formatString, long arg0, long arg1, long arg2);
        void Debug(String formatString, long arg0, long arg1, long arg2, long arg3);
        void Debug(String formatString, long arg0, long arg1, long arg2, long arg3, long arg4);
        /// <summary>
        /// A long followed by a double, for example Debug("{0} in {1}", 3L, 0.5).
        /// </summary>
        void Debug(String formatString, long arg0, double arg1);
        void Debug(String formatString, bool arg0);
        void Debug(String formatString, bool arg0, Object arg1);
        /// <summary>
        /// A float argument also converts to double in preference to Object, so single-precision
        /// values bind here.
        /// </summary>
        void Debug(String formatString, double arg0);
        void Debug(String formatString, double arg0, Object arg1);
        /// <summary>
        /// Exception-first format forms for one and two Object arguments; the three-argument form
        /// is declared near the top.
        /// </summary>
        void Debug(Exception ex, String formatString, Object arg0);
        void Debug(Exception ex, String formatString, Object arg0, Object arg1);
        void Debug(String message);
        /// <summary>
        /// Error repeats the Debug overload set one for one, so a call can move between levels by
        /// changing only the method name.
        /// </summary>
        void Error(String message);
        void Error(Exception ex, String message);
        void Error(String formatString, Object arg0);
        void Error(String formatString, Object arg0, Object arg1);
        void Error(String formatString, Object arg0, Object arg1, Object arg2);
        void Error(String formatString, Object arg0, Object arg1, Object arg2, Object arg3);
        void Error(String formatString, Object arg0, Object arg1, Object arg2, Object arg3, Object arg4);
        void Error(String formatString, long arg0);
        void Error(String formatString, long arg0, Object arg1);
        void Error(String formatString, Object arg0, long arg1);
        void Error(String formatString, Object arg0, long arg1, long arg2);
        void Error(String formatString, long arg0, long arg1);
        void Error(String formatString, long arg0, long arg1, long arg2);
        void Error(String formatString, long arg0, long arg1, long arg2, long arg3);
        void Error(String formatString, long arg0, long arg1, long arg2, long arg3, long arg4);
        void Error(String formatString, long arg0, double arg1);
        void Error(String formatString, bool arg0);
        void Error(String formatString, bool arg0, Object arg1);
        void Error(String formatString, double arg0);
        void Error(String formatString, double arg0, Object arg1);
        void Error(Exception ex, String formatString, Object arg0);
        void Error(Exception ex, String formatString, Object arg0, Object arg1);
        /// <summary>
        /// Fatal, Info and Warn carry the same overload set as Debug and Error.
        /// </summary>
        void Fatal(String message);
        void Fatal(Exception ex, String message);
        void Fatal(String formatString, Object arg0);
        void Fatal(String formatString, Object arg0, Object arg1);
        void Fatal(String formatString, Object arg0, Object arg1, Object arg2);
        void Fatal(String formatString, Object arg0, Object arg1, Object arg2, Object arg3);
        void Fatal(String formatString, Object arg0, Object arg1, Object arg2, Object arg3, Object arg4);
        void Fatal(String formatString, long arg0);
        void Fatal(String formatString, long arg0, Object arg1);
        void Fatal(String formatString, Object arg0, long arg1);
        void Fatal(String formatString, Object arg0, long arg1, long arg2);
        void Fatal(String formatString, long arg0, long arg1);
        void Fatal(String formatString, long arg0, long arg1, long arg2);
        void Fatal(String formatString, long arg0, long arg1, long arg2, long arg3);
        void Fatal(String formatString, long arg0, long arg1, long arg2, long arg3, long arg4);
        void Fatal(String formatString, long arg0, double arg1);
        void Fatal(String formatString, bool arg0);
        void Fatal(String formatString, bool arg0, Object arg1);
        void Fatal(String formatString, double arg0);
        void Fatal(String formatString, double arg0, Object arg1);
        void Fatal(Exception ex, String formatString, Object arg0);
        void Fatal(Exception ex, String formatString, Object arg0, Object arg1);
        void Info(String message);
        void Info(Exception ex, String message);
        void Info(String formatString, Object arg0);
        void Info(String formatString, Object arg0, Object arg1);
        void Info(String formatString, Object arg0, Object arg1, Object arg2);
        void Info(String formatString, Object arg0, Object arg1, Object arg2, Object arg3);
        void Info(String formatString, Object arg0, Object arg1, Object arg2, Object arg3, Object arg4);
        void Info(String formatString, long arg0);
        void Info(String formatString, long arg0, Object arg1);
        void Info(String formatString, Object arg0, long arg1);
        void Info(String formatString, Object arg0, long arg1, long arg2);
        void Info(String formatString, long arg0, long arg1);
        void Info(String formatString, long arg0, long arg1, long arg2);
        void Info(String formatString, long arg0, long arg1, long arg2, long arg3);
        void Info(String formatString, long arg0, long arg1, long arg2, long arg3, long arg4);
        void Info(String formatString, long arg0, double arg1);
        void Info(String formatString, bool arg0);
        void Info(String formatString, bool arg0, Object arg1);
        void Info(String formatString, double arg0);
        void Info(String formatString, double arg0, Object arg1);
        void Info(Exception ex, String formatString, Object arg0);
        void Info(Exception ex, String formatString, Object arg0, Object arg1);
        void Warn(String message);
        void Warn(Exception ex, String message);
        void Warn(String formatString, Object arg0);
        void Warn(String formatString, Object arg0, Object arg1);
        void Warn(String formatString, Object arg0, Object arg1, Object arg2);
        void Warn(String formatString, Object arg0, Object arg1, Object arg2, Object arg3);
        void Warn(String formatString, Object arg0, Object arg1, Object arg2, Object arg3, Object arg4);
        void Warn(String formatString, long arg0);
        void Warn(String formatString, long arg0, Object arg1);
        void Warn(String formatString, Object arg0, long arg1);
        void Warn(String formatString, Object arg0, long arg1, long arg2);
        void Warn(String formatString, long arg0, long arg1);
        void Warn(String formatString, long arg0, long arg1, long arg2);
        void Warn(String formatString, long arg0, long arg1, long arg2, long arg3);
        void Warn(String formatString, long arg0, long arg1, long arg2, long arg3, long arg4);
        void Warn(String formatString, long arg0, double arg1);
        void Warn(String formatString, bool arg0);
        void Warn(String formatString, bool arg0, Object arg1);
        void Warn(String formatString, double arg0);
        void Warn(String formatString, double arg0, Object arg1);
        void Warn(Exception ex, String formatString, Object arg0);
        void Warn(Exception ex, String formatString, Object arg0, Object arg1);
        /// <summary>
        /// The only exception-first three-argument form declared inside its own level block; the
        /// other levels declare theirs at the top.
        /// </summary>
        void Warn(Exception ex, String formatString, Object arg0, Object arg1, Object arg2);
	}
}

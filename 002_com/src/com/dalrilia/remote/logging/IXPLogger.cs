using System;

namespace com.dalrilia.remote.logging
{
	/// <summary>
	/// The logging object provides methods that provider dieagnostic and other useful information. The logging
	/// object supports two methodologies - standard string concatenation and printf-style formatting.
	/// Use string concatenation when formatting speed is not an issue - as it results in the collection
	/// of additional variable parameters, which all will cause memory allocations. Use printf-style formatting when
	/// error logging speed is an issue. printf-style methods are limited to 5 variable parameters.
	/// </summary>
	public interface IXPLogger
	{
		/// <summary>
		/// Determine if debug level logging is enabled.
		/// </summary>
		/// <returns>true if enabled, false otherwise</returns>
		bool isDebugEnabled();
		
		/// <summary>
		/// Determine if info level logging is enabled.
		/// </summary>
		/// <returns>true if enabled, false otherwise</returns>
		bool isInfoEnabled();
		
		/// <summary>
		/// Determine if action level logging is enabled.
		/// </summary>
		/// <returns>true if enabled, false otherwise</returns>
		bool isActionEnabled();
		
		/// <summary>
		/// Determine if warning level logging is enabled.
		/// </summary>
		/// <returns>true if enabled, false otherwise</returns>
		bool isWarnEnabled();
		
		/// <summary>
		/// Determine if error level logging is enabled.
		/// </summary>
		/// <returns>true if enabled, false otherwise</returns>
		bool isErrorEnabled();
		
		/// <summary>
		/// Determine if fatal level logging is enabled.
		/// </summary>
		/// <returns>true if enabled, false otherwise</returns>
		bool isFatalEnabled();
		
		/// <summary>
		/// Determine if function level logging is enabled.
		/// </summary>
		/// <returns>true if enabled, false otherwise</returns>
		bool isFunctionEnabled();
		
		/// <summary>
		/// Determine if performance level logging is enabled.
		/// </summary>
		/// <returns>true if enabled, false otherwise</returns>
		bool isPerformanceEnabled();
		
		/// <summary>
		/// Log debug message using string concatenation.
		/// </summary>
		/// <param name="message">String to log.</param>
		void Debug(String message);

		/// <summary>
		/// Log debug message containing exception using string concatenation. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="message">String to log.</param>
		void Debug(Exception ex, String message);

		/// <summary>
		/// Log debug message using printf-style formatting.
		/// </summary>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		void Debug(String formatString, Object arg0);
		
		/// <summary>
		/// Log debug message using printf-style formatting.
		/// </summary>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		/// <param name="arg1">The second variable parameter</param>
		void Debug(String formatString, Object arg0, Object arg1);
		
		/// <summary>
		/// Printf-style with three arguments. Together with the overloads around it this reaches
		/// the five-argument limit the interface states.
		/// </summary>
		void Debug(String formatString, Object arg0, Object arg1, 
			Object arg2);
		
		/// <summary>
		/// Printf-style with four arguments.
		/// </summary>
		void Debug(String formatString, Object arg0, Object arg1, 
			Object arg2, Object arg3);
		
		/// <summary>
		/// Printf-style with five arguments, the most any printf-style overload accepts. Anything
		/// with more values has to use the string concatenation form.
		/// </summary>
		void Debug(String formatString, Object arg0, Object arg1, 
			Object arg2, Object arg3, Object arg4);
		
		/// <summary>
		/// The long, bool and double overloads take the values directly, so a caller never has to
		/// box them into Object.
		/// </summary>
		void Debug(String formatString, long arg0);
		void Debug(String formatString, long arg0, Object arg1);
		void Debug(String formatString, Object arg0, long arg1);
		void Debug(String formatString, Object arg0, long arg1, long arg2);
		void Debug(String formatString, long arg0, long arg1);
		void Debug(String formatString, long arg0, long arg1, long arg2);
		void Debug(String formatString, long arg0, long arg1, long arg2, long arg3);
		void Debug(String formatString, long arg0, long arg1, long arg2, long arg3, long arg4);
		/// <summary>
		/// Covers only a long followed by a double. Other pairings of numeric types land on the
		/// Object overloads.
		/// </summary>
		void Debug(String formatString, long arg0, double arg1);
		void Debug(String formatString, bool arg0);
		void Debug(String formatString, bool arg0, Object arg1);
		void Debug(String formatString, double arg0);
		void Debug(String formatString, double arg0, Object arg1);

		/// <summary>
		/// Log debug message containing exception using printf-style formatting. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		void Debug(Exception ex, String formatString, Object arg0);
		
		/// <summary>
		/// Log debug message containing exception using printf-style formatting. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		/// <param name="arg1">The second variable parameter</param>
		void Debug(Exception ex, String formatString, Object arg0, Object arg1);
		/// <summary>
		/// Exception overloads take at most three format arguments, not five.
		/// </summary>
		void Debug(Exception ex, String formatString, Object arg0, Object arg1, 
			Object arg2);
		
		/// <summary>
		/// Log info message using string concatenation.
		/// </summary>
		/// <param name="message">String to log.</param>
		void Info(String message);
		
		/// <summary>
		/// Log info message containing exception using string concatenation. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="message">String to log.</param>
		void Info(Exception ex, String message);
		
		/// <summary>
		/// Log info message using printf-style formatting.
		/// </summary>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		void Info(String formatString, Object arg0);
		
		/// <summary>
		/// Printf-style info with two arguments. The overloads that follow mirror the Debug set one
		/// for one.
		/// </summary>
		void Info(String formatString, Object arg0, Object arg1);
		
		void Info(String formatString, Object arg0, Object arg1, 
			Object arg2);
		
		void Info(String formatString, Object arg0, Object arg1, 
			Object arg2, Object arg3);
		
		void Info(String formatString, Object arg0, Object arg1, 
			Object arg2, Object arg3, Object arg4);
		
		/// <summary>
		/// The primitive overloads take values directly and are not boxed into Object.
		/// </summary>
		void Info(String formatString, long arg0);
		void Info(String formatString, long arg0, Object arg1);
		void Info(String formatString, Object arg0, long arg1);
		void Info(String formatString, Object arg0, long arg1, long arg2);
		void Info(String formatString, long arg0, long arg1);
		void Info(String formatString, long arg0, long arg1, long arg2);
		void Info(String formatString, long arg0, long arg1, long arg2, 
			long arg3);
		void Info(String formatString, long arg0, long arg1, long arg2, 
			long arg3, long arg4);
		void Info(String formatString, long arg0, double arg1);
		void Info(String formatString, bool arg0);
		void Info(String formatString, bool arg0, Object arg1);
		void Info(String formatString, double arg0);
		void Info(String formatString, double arg0, Object arg1);
		
		/// <summary>
		/// Log info message containing exception using printf-style formatting. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		void Info(Exception ex, String formatString, Object arg0);
		
		/// <summary>
		/// Log info message containing exception using printf-style formatting. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		/// <param name="arg1">The second variable parameter</param>
		void Info(Exception ex, String formatString, Object arg0, Object arg1);
		
		/// <summary>
		/// Log info message containing exception using printf-style formatting. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		/// <param name="arg1">The second variable parameter</param>
		/// <param name="arg2">The third variable parameter</param>
		void Info(Exception ex, String formatString, Object arg0, Object arg1, 
			Object arg2);
		
		/// <summary>
		/// Log warning message using string concatenation.
		/// </summary>
		/// <param name="message">String to log.</param>
		void Warn(String message);

		/// <summary>
		/// Log warning message containing exception using string concatenation. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="message">String to log.</param>
		void Warn(Exception ex, String message);

		/// <summary>
		/// Log warning message using printf-style formatting.
		/// </summary>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		void Warn(String formatString, Object arg0);
		
		/// <summary>
		/// Printf-style warning with two arguments. The overloads that follow mirror the Debug set.
		/// </summary>
		void Warn(String formatString, Object arg0, Object arg1);
		
		void Warn(String formatString, Object arg0, Object arg1, 
			Object arg2);
		
		void Warn(String formatString, Object arg0, Object arg1, 
			Object arg2, Object arg3);
		
		void Warn(String formatString, Object arg0, Object arg1, 
			Object arg2, Object arg3, Object arg4);
		/// <summary>
		/// The primitive overloads take values directly and are not boxed into Object.
		/// </summary>
		void Warn(String formatString, long arg0);
		void Warn(String formatString, long arg0, Object arg1);
		void Warn(String formatString, Object arg0, long arg1);
		void Warn(String formatString, Object arg0, long arg1, long arg2);
		void Warn(String formatString, long arg0, long arg1);
		void Warn(String formatString, long arg0, long arg1, long arg2);
		void Warn(String formatString, long arg0, long arg1, long arg2, 
			long arg3);
		void Warn(String formatString, long arg0, long arg1, long arg2, 
			long arg3, long arg4);
		void Warn(String formatString, long arg0, double arg1);
		void Warn(String formatString, bool arg0);
		void Warn(String formatString, bool arg0, Object arg1);
		void Warn(String formatString, double arg0);
		void Warn(String formatString, double arg0, Object arg1);

		/// <summary>
		/// Log warning message containing exception using printf-style formatting. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		void Warn(Exception ex, String formatString, Object arg0);
		
		/// <summary>
		/// Log warning message containing exception using printf-style formatting. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		/// <param name="arg1">The second variable parameter</param>
		void Warn(Exception ex, String formatString, Object arg0, Object arg1);
		
		/// <summary>
		/// Log warning message containing exception using printf-style formatting. The toString method is called
		/// on the exception.
		/// </summary>
		/// <param name="ex">Exception instance.</param>
		/// <param name="formatString">The format string</param>
		/// <param name="arg0">The first variable parameter</param>
		/// <param name="arg1">The second variable parameter</param>
		/// <param name="arg2">The third variable parameter</param>
		void Warn(Exception ex, String formatString, Object arg0, Object arg1, 
			Object arg2);

		/// <summary>
		/// Log error message using string concatenation.
		/// </summary>
		/// <param name="message">String to log.</param>
		void Error(String message);
		/// <summary>
		/// The Error overloads match the Debug set one for one, including the five-argument limit
		/// and the three-argument limit when an exception is passed.
		/// </summary>
		void Error(Exception ex, String message);
		void Error(String formatString, Object arg0);
		void Error(String formatString, Object arg0, Object arg1);
		void Error(String formatString, Object arg0, Object arg1, 
			Object arg2);
		void Error(String formatString, Object arg0, Object arg1, 
			Object arg2, Object arg3);
		void Error(String formatString, Object arg0, Object arg1, 
			Object arg2, Object arg3, Object arg4);
		/// <summary>
		/// The primitive overloads take values directly and are not boxed into Object.
		/// </summary>
		void Error(String formatString, long arg0);
		void Error(String formatString, long arg0, Object arg1);
		void Error(String formatString, Object arg0, long arg1);
		void Error(String formatString, Object arg0, long arg1, long arg2);
		void Error(String formatString, long arg0, long arg1);
		void Error(String formatString, long arg0, long arg1, long arg2);
		void Error(String formatString, long arg0, long arg1, long arg2, 
			long arg3);
		void Error(String formatString, long arg0, long arg1, long arg2, 
			long arg3, long arg4);
		void Error(String formatString, long arg0, double arg1);
		void Error(String formatString, bool arg0);
		void Error(String formatString, bool arg0, Object arg1);
		void Error(String formatString, double arg0);
		void Error(String formatString, double arg0, Object arg1);
		void Error(Exception ex, String formatString, Object arg0);
		void Error(Exception ex, String formatString, Object arg0, Object arg1);
		void Error(Exception ex, String formatString, Object arg0, Object arg1, 
			Object arg2);
		/// <summary>
		/// The Fatal overloads match the Error and Debug sets one for one.
		/// </summary>
		void Fatal(String message);
		void Fatal(Exception ex, String message);
		void Fatal(String formatString, Object arg0);
		void Fatal(String formatString, Object arg0, Object arg1);
		void Fatal(String formatString, Object arg0, Object arg1, 
			Object arg2);
		void Fatal(String formatString, Object arg0, Object arg1, 
			Object arg2, Object arg3);
		void Fatal(String formatString, Object arg0, Object arg1, 
			Object arg2, Object arg3, Object arg4);
		/// <summary>
		/// The primitive overloads take values directly and are not boxed into Object.
		/// </summary>
		void Fatal(String formatString, long arg0);
		void Fatal(String formatString, long arg0, Object arg1);
		void Fatal(String formatString, Object arg0, long arg1);
		void Fatal(String formatString, Object arg0, long arg1, long arg2);
		void Fatal(String formatString, long arg0, long arg1);
		void Fatal(String formatString, long arg0, long arg1, long arg2);
		void Fatal(String formatString, long arg0, long arg1, long arg2, 
			long arg3);
		void Fatal(String formatString, long arg0, long arg1, long arg2, 
			long arg3, long arg4);
		void Fatal(String formatString, long arg0, double arg1);
		void Fatal(String formatString, bool arg0);		
		void Fatal(String formatString, bool arg0, Object arg1);
		void Fatal(String formatString, double arg0);
		void Fatal(String formatString, double arg0, Object arg1);
		void Fatal(Exception ex, String formatString, Object arg0);
		void Fatal(Exception ex, String formatString, Object arg0, Object arg1);
		void Fatal(Exception ex, String formatString, Object arg0, Object arg1, 
			Object arg2);
		/// <summary>
		/// Action has only a plain message form, with no printf-style or exception variants. Check
		/// isActionEnabled before building any costly message.
		/// </summary>
		void Action(String message);
		
		/// <summary>
		/// Log function begin using string concatenation.
		/// </summary>
		/// <param name="functionName">Function name</param>
		void FunctionBegin(String functionName);
		
		/// <summary>
		/// Log function end using string concatenation.
		/// </summary>
		/// <param name="functionName">Function name</param>
		void FunctionEnd(String functionName);

		/// <summary>
		/// Log performance begin using string concatenation.
		/// </summary>
		long PerformanceBegin();
		
		/// <summary>
		/// Log performance end using string concatenation.
		/// </summary>
		/// <param name="message">message</param>
		void PerformanceEnd(String message, long startTime);
	}
}

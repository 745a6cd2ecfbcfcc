using System;

namespace com.dalrilia.openkernel.log
{
	/// <summary> A logger of one component and location. Messages are .NET format strings
	/// ("{0}") filled with the arguments that follow.</summary>
	public interface IOKLogger
	{
		bool IsDebugEnabled();
		bool IsInfoEnabled();
		bool IsActionEnabled();
		bool IsWarnEnabled();
		bool IsErrorEnabled();
		bool IsFatalEnabled();
		bool IsFunctionEnabled();
		bool IsPerformanceEnabled();
		void Debug(String message, params Object[] args);
		void Debug(Exception err, String message, params Object[] args);
		void Info(String message, params Object[] args);
		void Info(Exception err, String message, params Object[] args);
		void Warn(String message, params Object[] args);
		void Warn(Exception err, String message, params Object[] args);
		void Error(String message, params Object[] args);
		void Error(Exception err, String message, params Object[] args);
		void Fatal(String message, params Object[] args);
		void Fatal(Exception err, String message, params Object[] args);
		void Action(String message);
		void FunctionBegin(String message);
		void FunctionEnd(String message);
		/// <summary> Returns a start time (ticks) to hand back to PerformanceEnd.</summary>
		long PerformanceBegin();
		void PerformanceEnd(String message, long begin);
	}
}

using Dalrilia.Remote;
using System;
namespace Dalrilia.Remote
{
	/// <summary>
	/// Carries an integer status code next to the message so callers can react to the kind of
	/// failure without parsing text.
	/// </summary>
	[Serializable]
	public class ServiceException:System.Exception
	{
		/// <summary>
		/// Stays 0 when a constructor without a status code is used.
		/// </summary>
		private int m_statusCode;
		
		public int GetStatusCode()
		{
			return m_statusCode;
		}
		
		/// <summary> remote.ServiceException constructor comment.
		/// </summary>
		public ServiceException(System.String message, int statusCode):base(message)
		{
			m_statusCode = statusCode;
		}
		
		/// <summary> remote.ServiceException constructor comment.
		/// </summary>
		public ServiceException(int statusCode)
		{
			m_statusCode = statusCode;
		}
		
		/// <summary> remote.ServiceException constructor comment.
		/// </summary>
		public ServiceException()
		{
		}
		
		/// <summary> remote.ServiceException constructor comment.
		/// </summary>
		public ServiceException(System.String message):base(message)
		{
		}
		
		/// <summary> remote.ServiceException constructor comment.
		/// </summary>
		public ServiceException(System.Exception e):this(e.Message, e)
		{
		}
		
		/// <summary> remote.ServiceException constructor comment.
		/// </summary>
		public ServiceException(System.String message, System.Exception e):base(message, e)
		{
		}
		
		/// <summary> Method getMessage.</summary>
		/// <returns> String</returns>
		public virtual System.String GetMessage()
		{
			return this.Message;
		}
		
		/// <summary> Method getInnerException.</summary>
		/// <returns> Exception</returns>
		public virtual System.Exception GetInnerException()
		{
			return this.InnerException;
		}
		
		/// <summary>
		/// Writes only this exception's own trace; the inner exception's trace is left out.
		/// </summary>
		public virtual void  PrintStackTrace()
		{
			System.Console.Error.WriteLine(StackTrace);
		}
		
		public virtual System.String GetStackTrace()
		{
			// The inner trace is appended after a newline so both call chains appear in one
			// string.
			if (this.InnerException != null)
			{
				return StackTrace + "\n" + this.InnerException.StackTrace;
			}
			else
			{
				return StackTrace;
			}
		}
	}
}

using Dalrilia.Remote;
using System;
namespace com.dalrilia.remote.xp
{
	/// <summary>
	/// Carries the status code that is sent to the client alongside the message.
	/// </summary>
	public class XPServiceException: com.dalrilia.openfoundation.util.XPException
	{
		public XPServiceException(): base()
		{
		}
		public XPServiceException(System.String arg0): base(arg0)
		{
		}
		/// <summary>
		/// Stays 0 for the constructors that take no status code.
		/// </summary>
		private int m_statusCode;
		
		/// <summary> Creates a new instance of XPServiceException with the specified <code>message</code> and <code>statusCode</code>.
		/// <param name="message"> The detail message.
		/// </param>
		/// <param name="statusCode"> The detail status code.
		/// </param>
		/// </summary>
		public XPServiceException(System.String message, int statusCode):base(message)
		{
            m_statusCode = statusCode;
		}
		
		/// <summary> Returns the status code that was communicated to the client.
		/// <returns>
		/// </returns>
		/// </summary>
		public virtual int GetStatusCode()
		{
			return m_statusCode;
		}
	}
}

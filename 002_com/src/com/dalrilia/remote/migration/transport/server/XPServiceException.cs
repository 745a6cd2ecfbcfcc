/*
 * Transport-side exception that adds an integer status code to an XPException message. The
 * constructors without a status code leave it at 0, and GetStatusCode returns it.
 */
using System;

namespace com.dalrilia.remote.migration.transport.server
{	
	public class XPServiceException : com.dalrilia.openfoundation.util.XPException
	{
		private const long serialVersionUID = -8904824573703669673L;
		private int m_statusCode;

		public XPServiceException() 
		{
		}
		public XPServiceException(String arg0)
			: base (arg0)
		{
		}
		public XPServiceException(String message, int statusCode)
			: base  (message)
		{
			m_statusCode = statusCode;
		}
		public virtual int GetStatusCode() 
		{
			return m_statusCode;
		}
	}
}

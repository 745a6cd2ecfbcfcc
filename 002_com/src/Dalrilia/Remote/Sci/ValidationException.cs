using com.dalrilia.remote.sci.xp;
using com.dalrilia.remote.util.xp;

namespace Dalrilia.Remote.Sci
{
	/// <summary>
	///   A validation exception.  This is for failures of validation of input
	///   to remote administrative interfaces.  Regardless of the underlying cause,
	///   the proper way to indicate a problem is by throwing a ValidationException.
	///	  In particular, DO NOT throw an XPServiceException when indicating a validation error.
	/// 
	///   <P>  <br><tt>message</tt> a message summarizing the problem.  It will
	///   	be appended to the output document.  Can be <code>null</code>
	///   
	///   <P>   <br><tt>statusCode</tt> is an integer code uniquely identifying this
	///   	class of ValidationExceptions. Clients can use this value to determine,
	///      on return from a java.net.XUI call, whether a failure involves
	/// 	 a validation problem or a more fundamental error such as an IO 
	/// 	 exception.
	/// </summary>
	public class ValidationException : ServiceException
	{

		/// <summary>
		/// Holds the status code alongside the one passed to the base class.
		/// </summary>
		private int m_statusCode;
		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationException" /> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="statusCode">The status code.</param>
		public ValidationException(string message, int statusCode) : base (message, statusCode)
		{
			// Message and code both go to the base. AdminPage.ValidatePage reads them back to
			// build the exception it rethrows.
			m_statusCode = statusCode;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationException" /> class.
		/// </summary>
		/// <param name="statusCode">The status code.</param>
		public ValidationException(int statusCode) : base("", statusCode)
		{
			// Passes an empty message to the base, with the code alone identifying the failure.
			m_statusCode = statusCode;
		}
	}

	
}

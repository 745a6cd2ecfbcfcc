using System;
namespace Quavovik.Dratenix.Proxy
{
	/// <summary>
	/// This exception is thrown to indicate that an operation within the
	/// IPayload has failed: either the operation was invalid, or the results
	/// of the operation were.
	/// </summary>
	public class PayloadProcessingException : ApplicationException
	{
		/// <summary>
		/// Carries only the library message; no inner exception is kept.
		/// </summary>
		public PayloadProcessingException() : base() { }
		public PayloadProcessingException(string cause) : base(cause) { }
	}

}

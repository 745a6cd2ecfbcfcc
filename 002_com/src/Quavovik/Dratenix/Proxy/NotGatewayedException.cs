using System;
namespace Quavovik.Dratenix.Proxy
{
	/// <summary>
	/// This exception is thrown when an inter-method with the portal occurs,
	/// but the gateway has not been properly initialized (as it is often not
	/// used in development or debugging scenarios).
	/// </summary>
	public class NotGatewayedException : ApplicationException
	{
		/// <summary>
		/// Raised when the portlet wrappers map the library's not-gatewayed error.
		/// </summary>
		public NotGatewayedException()
			: base()
		{
		}

		public NotGatewayedException(string msg)
			: base(msg)
		{
		}

		/// <summary>
		/// Keeps an inner exception as the cause.
		/// </summary>
		public NotGatewayedException(string msg, Exception ex)
			: base(msg, ex)
		{
		}
	}

}

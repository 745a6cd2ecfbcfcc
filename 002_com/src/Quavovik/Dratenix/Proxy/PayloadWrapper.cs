using com.quavovik.dratenix.proxy.xp;
using com.dalrilia.openfoundation.extension;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using com.dalrilia.openfoundation.util;
namespace Quavovik.Dratenix.Proxy
{
	/// <summary>
	/// This class models the payload content being passed between the provider and
	/// consumer in the Dalrilia Portal Remote Portlet protocol. It is the responsibility of the
	/// IRemoteProcessor to convert the Payload between the various subclasses of IPayload
	/// and to translate the return content as well into its own subclass type for
	/// return to the consumer.
	///
	/// @see IProxyResponse#setPayload(IPayload)
	/// @see IProxyRequest#getPayload()
	///
	///
	/// </summary>
	internal class PayloadWrapper : IPayload
	{

		/// <summary>
		/// The library payload every call is forwarded to.
		/// </summary>
		private IXPPayload wrappedInterface;

		internal PayloadWrapper(IXPPayload wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;

		}

		internal object getUnderlyingObject()
		{
			return (wrappedInterface);
		}

		/// <summary>
		/// Returns the byte[] representation of the content of the payload.
		/// For a Payload whose environment type is EnvironmentType.PORTLET, this
		/// would be the "modified" content of the original IPayload delivered
		/// to portlet (which may be nothing more than the byte[] representation of
		/// what the Portlet returned from its doXXX methods.
		///
		/// Returns the byte array representation of the response content.
		/// </summary>
		public byte[] GetText()
		{
			try
			{
				byte[] bites = wrappedInterface.getText();
				// The array from the library is returned as is, without a copy made here.
				byte[] retVal = bites;
				return retVal;
			}
			catch (XPPayloadProcessingException e)
			{
				// A library processing failure is rethrown with only its message.
				throw new PayloadProcessingException(e.GetMessage());
			}
		}

		/// <summary>
		/// Provides a handle to a IXMLPayload so that a developer can obtain a
		/// DOM handle to the XML content being posted in the message. Note that
		/// if the content, modulo formatting, does not match the original request
		/// then the attempt to access the DOM will throw an IXPPayloadProcessingException.
		///
		/// Returns the XML strongly typed wrapper to the Payload
		/// </summary>
		public IXMLPayload GetAsXML()
		{
			// Not in a try block, so a payload processing failure here reaches the caller as the
			// library's exception.
			IXPXMLPayload _xmlPayload = wrappedInterface.getAsXML();
			// Each call creates a new wrapper around the library XML payload.
			IXMLPayload retVal = new XMLPayloadWrapper(_xmlPayload);
			return retVal;
		}

		public override string ToString()
		{
			return wrappedInterface.ToString();
		}

	}

}

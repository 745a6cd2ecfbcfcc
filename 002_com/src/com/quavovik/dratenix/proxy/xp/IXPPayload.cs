/*
 * Payload readable as raw bytes or as an XML payload.
 */
namespace com.quavovik.dratenix.proxy.xp
{
	public interface IXPPayload
	{
		byte[] getText();
		IXPXMLPayload getAsXML();
	}

}

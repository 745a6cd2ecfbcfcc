namespace Quavovik.Dratenix.Proxy
{
	/// <summary>
	///  Pertinent to sanitization support in
	/// Automatic Local User Interface renderings.
	/// </summary>
	public interface IPayload
	{
		/// <summary>
		/// Returns the body of this request in plain text format.
		/// </summary>
		/// <returns>plain text for the body of this request.</returns>
		byte[] GetText();
		/// <summary>
		/// Returns the body of this request in XML format if, and only if, the body
		/// is of content type text/xml. If the body is not of this content type
		/// (that is, not XML), this method returns null.
		/// </summary>
		/// <returns>the XML contents of this request.</returns>
		Quavovik.Dratenix.Proxy.IXMLPayload GetAsXML();
	}
}

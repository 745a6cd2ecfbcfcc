using System;

namespace com.dalrilia.openfoundation.web
{
	/// <summary> The outgoing HTTP response, as the portlet and proxy code writes it.</summary>
	public interface IXPResponse
	{
		/// <summary> Adds a header; a header added twice is sent twice.</summary>
		void AddHeader(String name, String value);

		void AddCookie(XPCookie cookie);

		/// <summary> Sends a redirect to url without ending the current request.</summary>
		void Redirect(String url);
	}
}

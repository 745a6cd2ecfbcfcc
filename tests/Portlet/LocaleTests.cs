/*
 * Feeds a hand-built IXPRequest to the settings factory and checks which culture GetRequestLocale
 * derives from the Accept-Language header.
 */
using System.Collections.Generic;
using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.web;
using com.dalrilia.remote.portlet.xp;
using Xunit;

namespace Backend.Tests.Portlet
{
	/// <summary>The request locale the settings manager reads from Accept-Language.</summary>
	public class LocaleTests
	{
		/// <summary>
		/// Minimal IXPRequest in which only the headers carry test data. Every other member returns
		/// a fixed value.
		/// </summary>
		private class Request : IXPRequest
		{
			public Dictionary<string, string> Headers = new Dictionary<string, string>();
			/// <summary>
			/// An absent header comes back as null rather than as a dictionary exception.
			/// </summary>
			public string GetHeader(string name) { string v; return Headers.TryGetValue(name, out v) ? v : null; }
			public XPCookie[] GetCookies() { return new XPCookie[0]; }
			public string GetQueryString() { return null; }
			public string GetRequestURL() { return "http://127.0.0.1/portlet.aspx"; }
			public string GetBasicAuthUserName() { return null; }
			public string GetBasicAuthPassword() { return null; }
			public int GetContentLength() { return 0; }
			public XPInputStream GetInputStream() { return null; }
		}

		[Theory]
		[InlineData("fr-ca,en;q=0.5", "fr-CA")]
		[InlineData("de", null)] // too short: the server's default locale
		public void LocaleIsTakenFromTheFirstFiveCharactersOfAcceptLanguage(string acceptLanguage, string expected)
		{
			var request = new Request();
			request.Headers["Accept-Language"] = acceptLanguage;
			// The factory gets null as its second argument. The test compares the underlying
			// CultureInfo.
			var locale = XPSettingsFactory.getXPSettingsManager(request, null).GetRequestLocale().GetUnderlyingObject();
			// For "fr-ca,en;q=0.5" the first five characters, "fr-ca", give the culture fr-CA.
			// "de" is shorter than five characters, so the process's current culture is expected.
			Assert.Equal(expected ?? System.Globalization.CultureInfo.CurrentCulture.Name, locale.Name);
		}
	}
}

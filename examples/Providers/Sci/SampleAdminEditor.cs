/*
 * Builds a two-page configuration editor: GetPages hands out a server page and an options page,
 * each of which renders its form as a string from Sci elements filled from pageInfo values. The
 * server page's validation throws with the status code ServerNameRequired, and its GetContent adds
 * a warning label whenever its errorCode equals that same constant. Finalize adds the Configured
 * flag to the map before turning it into an array.
 */
using System;
using Dalrilia.Remote.Sci;
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Examples.Sci
{
	/// <summary>
	/// Sample service configuration editor: two pages built with the Sci*Element classes. The
	/// first page refuses an empty ServerName with a ValidationException (status code
	/// ServerNameRequired); Finalize hands back the settings with a Configured flag added.
	/// </summary>
	public class SampleAdminEditor : IAdminEditor
	{
		/// <summary>
		/// Shared by ValidatePage's exception and GetContent's errorCode check, so the warning
		/// label appears only while both use this value.
		/// </summary>
		public const int ServerNameRequired = 7;

		public void Initialize(string locale, TypeNamespace namesp, NamedValueMap parentInfo)
		{
		}

		public IAdminPage[] GetPages()
		{
			return new IAdminPage[] { new ServerPage(), new OptionsPage() };
		}

		public NamedValue[] Finalize(NamedValueMap pageInfo)
		{
			// Put runs before ToArray so the returned settings hold Configured=true next to the
			// page values.
			pageInfo.Put("Configured", "true");
			return pageInfo.ToArray();
		}

		/// <summary>
		/// Base of both pages: instructions come from the page title, help and image URIs are
		/// empty, and validation accepts everything unless a page overrides it.
		/// </summary>
		private abstract class Page : IAdminPage
		{
			public abstract string GetTitle();
			public abstract string GetContent(int errorCode, NamedValueMap pageInfo);
			public virtual void ValidatePage(NamedValueMap pageInfo) { }
			public string GetInstructions() { return "Fill in the " + GetTitle() + " settings."; }
			public string GetHelpURI() { return ""; }
			public string GetImageURI() { return ""; }
		}

		private class ServerPage : Page
		{
			public override string GetTitle() { return "Server"; }

			public override string GetContent(int errorCode, NamedValueMap pageInfo)
			{
				SciPage page = new SciPage();
				if (errorCode == ServerNameRequired)
					page.Add(new SciLabelElement("A server name is required.", TypeStyle.STYLE_IMPORTANT));
				SciTextElement server = new SciTextElement("ServerName", "Server name");
				// A missing ServerName shows as an empty field rather than null.
				server.SetValue(pageInfo.Get("ServerName") ?? "");
				server.SetMandatoryValidation("Enter a server name.");
				page.Add(server);
				SciSelectElement protocol = new SciSelectElement("Protocol", "Protocol");
				protocol.SetValue(new[] { new NamedValue("HTTP", "http"), new NamedValue("HTTPS", "https") });
				// With no stored Protocol the select preselects http, the HTTP entry.
				protocol.SetSelectedValue(pageInfo.Get("Protocol") ?? "http");
				page.Add(protocol);
				return page.ToString();
			}

			public override void ValidatePage(NamedValueMap pageInfo)
			{
				// Both null and empty fail; a name made only of spaces passes.
				if (String.IsNullOrEmpty(pageInfo.Get("ServerName")))
					throw new ValidationException("A server name is required.", ServerNameRequired);
			}
		}

		private class OptionsPage : Page
		{
			public override string GetTitle() { return "Options"; }

			public override string GetContent(int errorCode, NamedValueMap pageInfo)
			{
				SciPage page = new SciPage();
				page.Add(new SciLabelElement("Crawl options", TypeStyle.STYLE_NORMAL));
				SciCheckboxElement recursive = new SciCheckboxElement("Recursive", "Crawl sub-folders");
				recursive.SetCheckedValue(1);
				recursive.SetUnCheckedValue(0);
				// Only the stored string "1" checks the box; null, "0" or any other value leaves
				// it unchecked.
				recursive.SetValue(pageInfo.Get("Recursive") == "1" ? 1 : 0);
				page.Add(recursive);
				return page.ToString();
			}
		}
	}
}

/*
 * Declares one admin page's title, instructions, image and help URIs, content rendered for an
 * error code and page values, and page validation.
 */
using om = com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.sci.xp
{
	public interface IXPOOAdminPage
	{
		System.String GetTitle();

		System.String GetInstructions();

		System.String GetImageURI();

		System.String GetHelpURI();

		System.String GetContent (int errorCode, om.XPNamedValue[] pageInfo);

		void ValidatePage (om.XPNamedValue[] pageInfo);
	}
}

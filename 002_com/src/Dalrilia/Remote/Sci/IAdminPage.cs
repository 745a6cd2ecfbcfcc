/*
 * One admin page: title, instructions, help and image URIs, content for an error code, and
 * validation.
 */
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Sci
{
	public interface IAdminPage
	{
		string GetContent(int errorCode, NamedValueMap pageInfo);
		string GetHelpURI();
		string GetImageURI();
		string GetInstructions();
		string GetTitle();
		void ValidatePage(NamedValueMap pageInfo);
	}

}

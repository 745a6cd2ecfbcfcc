/*
 * Page that collects elements and saves to a file.
 */
using System.Web.UI;

namespace Dalrilia.Remote.Sci
{
	public interface ISciPage
	{
		void Add(Dalrilia.Remote.Sci.ISciElement control);
		void SaveToFile(string fileName);
	}

}

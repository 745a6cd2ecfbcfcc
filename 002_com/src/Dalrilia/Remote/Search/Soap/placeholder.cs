using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.Search.Soap
{
	/// <summary>
	/// Placeholder class so that we have something to do a typeof on.
	/// </summary>
	public class Placeholder
	{
		/// <summary>
		/// Exists only so a type from this assembly can be named with typeof.
		/// </summary>
		public Placeholder()
		{}
	}
}

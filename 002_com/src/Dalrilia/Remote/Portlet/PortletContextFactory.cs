using System.Web;
using com.dalrilia.openfoundation.web;
using com.dalrilia.remote.portlet.xp;
			
namespace Dalrilia.Remote.Portlet
{
	/// <summary>
	///  Provides an interface for .NET based portlet frameworks into Dalrilia's 
	///  remote cooperation framework.
	/// </summary>
	public class  PortletContextFactory 
	{
		/// <summary>
		/// Only the static factory method is used; no instances are created.
		/// </summary>
		private  PortletContextFactory()
		{
		}

		/// Allocates and returns the portlet context that is needed 
		/// when processing remote portlet requests. 

    public static IPortletContext CreatePortletContext(HttpRequest req, HttpResponse resp)
    {
      // Wraps the ASP.NET request and response for the XP layer, then wraps the resulting context
      // for .NET callers. Each call builds a new context.
      IPortletContext result = new PortletContextWrapper(
				XPPortletContextFactory.createPortletContext(
						new XPRequest(req), new XPResponse(resp)));
			return result;
    }

	}
}

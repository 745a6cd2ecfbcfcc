using System;
using System.Collections;
using System.Web.UI;
using Quavovik.Dratenix.Proxy;

namespace Dalrilia.Remote.Examples.Portlet
{
	/// <summary>
	/// A sample proxy page, called by the portal gateway with its CSP headers and an XML payload.
	/// It answers, one "key: value" line each: the environment, identifiers, user and roles, the
	/// setting "name" (query, default "color") found through the scope order of the setting-scope
	/// file (web.config ptidk.SettingConfigFile), the payload's root element; "?session=V" stores
	/// V as the session setting "color", "?remove=1" removes it.
	/// </summary>
	public class ProxyPage : Page
	{
		protected override void OnLoad(EventArgs e)
		{
			Response.ContentType = "text/plain";
			IProxyContext ctx = ProxyContextFactory.getInstance().CreateProxyContext(Request, Response);
			IProxyRequest req = ctx.GetProxyRequest();
			IEnvironment env = req.GetEnvironment();
			Line("environment", env.GetType().ToString());
			Line("protocol", env.GetProtocolVersion());
			Line("identifier", req.GetIdentifier());
			Line("instance", req.GetInstanceIdentifier());
			IProxyUser user = req.GetUser();
			Line("user", user.GetUserName());
			Line("anonymous", user.IsAnonymous());
			ArrayList roles = new ArrayList();
			for (IEnumerator it = user.GetRoles(); it.MoveNext(); )
				roles.Add(it.Current);
			Line("roles", string.Join(",", (string[])roles.ToArray(typeof(string))));
			string name = Request.QueryString["name"] ?? "color";
			Line(name, req.GetSetting(name));
			IPayload payload = req.GetPayload();
			if (payload != null && payload.GetText() != null)
				Line("payload", payload.GetAsXML().GetDocument().SelectSingleNode("/*").Name);
			if (Request.QueryString["session"] != null)
				Line("old", ctx.GetProxyResponse().SetSetting("color", Request.QueryString["session"]));
			if (Request.QueryString["remove"] != null)
				Line("removed", ctx.GetProxyResponse().RemoveSetting("color"));
		}

		private void Line(string key, object value)
		{
			Response.Write(key + ": " + value + "\n");
		}
	}
}

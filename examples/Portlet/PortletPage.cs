using System;
using System.Security.Cryptography;
using System.Text;
using System.Web.UI;
using Dalrilia.Remote.Portlet;

namespace Dalrilia.Remote.Examples.Portlet
{
	/// <summary>
	/// A sample portlet page, called by the portal gateway with its CSP headers. It answers, one
	/// "key: value" line each: the user, the setting "name" (query, default "color") of every
	/// type, time zone and credentials; "?write=V" stores V as the Portlet setting "color",
	/// "?encrypt=V" stores V encrypted as the User setting "secret" (read back as "secret: ..."),
	/// "?setpassword=V" stores V through the credential setter, "?title=T" sets the title bar and
	/// the hosted display mode, "?portal=1" opens the remote portal
	/// session (PT-SOAP-API-URI, CSP-Session-Token) and shows its API version.
	/// </summary>
	public class PortletPage : Page
	{
		// Sample key and IV of the encrypted "secret" setting (AES-128).
		private static readonly byte[] Key = Encoding.ASCII.GetBytes("sample-portlet-k");
		private static readonly byte[] IV = Encoding.ASCII.GetBytes("sample-portlet-i");

		protected override void OnLoad(EventArgs e)
		{
			Response.ContentType = "text/plain";
			IPortletContext ctx = PortletContextFactory.CreatePortletContext(Request, Response);
			IPortletRequest req = ctx.GetRequest();
			Line("gatewayed", req.IsGatewayed());
			if (!req.IsGatewayed())
				return;
			IPortletUser user = ctx.GetUser();
			Line("user", user.GetUserName());
			Line("userid", user.GetUserID());
			Line("guest", user.IsGuestUser());
			string name = Request.QueryString["name"] ?? "color";
			foreach (SettingType type in new SettingType[] { SettingType.Portlet, SettingType.User, SettingType.CommunityPortlet,
				SettingType.Community, SettingType.Admin, SettingType.Session, SettingType.UserInfo })
				try { Line(type.ToString(), req.GetSettingValue(type, name)); }
				catch (Exception ex) { Line(type.ToString(), ex.Message); } // Session needs CSP 1.3
			if (req.HasTimeZone())
				Line("timezone", req.GetTimeZone().StandardName);
			if (Request.QueryString["credentials"] != null)
			{
				Line("login", ctx.GetCredentialProvider().GetUsername());
				Line("password", ctx.GetCredentialProvider().GetPassword());
			}
			using (Aes aes = Aes.Create())
			{
				if (req.GetSettingValue(SettingType.User, "secret") != null)
					Line("secret", req.GetEncryptedSettingValue(SettingType.User, "secret", aes.CreateDecryptor(Key, IV)));
				if (Request.QueryString["encrypt"] != null)
					ctx.GetResponse().SetEncryptedSettingValue(SettingType.User, "secret", Request.QueryString["encrypt"], aes.CreateEncryptor(Key, IV));
			}
			if (Request.QueryString["title"] != null)
			{
				ctx.GetResponse().SetTitle(Request.QueryString["title"]);
				ctx.GetResponse().SetHostedDisplayMode(HostedDisplayMode.Hosted);
			}
			if (Request.QueryString["portal"] != null)
				Line("api", ctx.GetRemotePortalSession().GetAPIVersion());
			if (Request.QueryString["write"] != null)
				ctx.GetResponse().SetSettingValue(SettingType.Portlet, "color", Request.QueryString["write"]);
			if (Request.QueryString["setpassword"] != null)
				ctx.GetCredentialSetter().SetPassword(Request.QueryString["setpassword"]);
		}

		private void Line(string key, object value)
		{
			Response.Write(key + ": " + value + "\n");
		}
	}
}

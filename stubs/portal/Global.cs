// Stand-in for the portal server: the collaboration and content clients append
// "services/<Name>API" to the base URL that queryInterfaceUUID answers; this serves such a path
// by the service's .asmx file in this folder.
using System;
using System.IO;
using System.Web;

namespace PortalStandIn
{
    public class Global : HttpApplication
    {
        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            string path = Request.AppRelativeCurrentExecutionFilePath;
            int i = path.IndexOf("/services/", StringComparison.Ordinal);
            if (i < 0 || Path.HasExtension(path))
                return;
            string asmx = "~/" + path.Substring(i + "/services/".Length) + ".asmx";
            if (File.Exists(Server.MapPath(asmx)))
                Context.RewritePath(asmx);
        }
    }
}

using System;
using Dalrilia.Remote.PRC;

namespace Backend.Tests.PRC
{
    /// <summary>Sessions on the portal stand-in that the web host serves under /portal (base URL in HOST_URL).</summary>
    public static class Portal
    {
        public static readonly Uri Endpoint = new Uri(
            (Environment.GetEnvironmentVariable("HOST_URL") ?? "http://127.0.0.1:8380/").TrimEnd('/') + "/portal/QueryInterfaceAPI.asmx");

        public static IRemoteSession Login(string user, string password)
        {
            return RemoteSessionFactory.GetExplicitLoginContext(Endpoint, user, password);
        }

        public static IRemoteSession Admin()
        {
            return Login("administrator", "admin");
        }
    }
}

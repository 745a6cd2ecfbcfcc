using System;
using Dalrilia.Remote.PRC;

/// <summary>
/// Logs in to a portal through RemoteSessionFactory and lists the current user's groups.
/// Arguments: endpoint (the portal's QueryInterfaceAPI service), user name, password.
/// </summary>
class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: PRCExample.exe <endpoint> <user> <password>");
            return 2;
        }
        IRemoteSession session = RemoteSessionFactory.GetExplicitLoginContext(new Uri(args[0]), args[1], args[2]);
        IUserManager users = session.GetUserManager();
        Console.WriteLine("API version " + session.GetAPIVersion() + ", user ID " + users.GetCurrentUserID());
        IObjectManager groups = session.GetObjectManager(ObjectClass.UserGroup);
        foreach (int groupID in users.GetCurrentUserGroups())
            Console.WriteLine("group " + groupID + ": " + groups.QuerySingleObject(groupID).GetName());
        return 0;
    }
}

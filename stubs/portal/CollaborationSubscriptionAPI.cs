// Stand-in for the collaboration server's CollaborationSubscriptionAPI SOAP service (RPC/encoded, as the
// client proxy com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSubscription.
// CollaborationSubscriptionAPI calls it): the users subscribed to a project or to an object in one,
// kept in CollabStore.
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "CollaborationSubscriptionAPISoapBinding", Namespace = Ns)]
    public class CollaborationSubscriptionAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.example/xmlschemas/api/CollaborationSubscriptionAPI.wsdl";

        /// <summary>Users subscribed to the object (class ID, object ID) in the project.</summary>
        [WebMethod]
        [SoapRpcMethod("getSubscribedUserIDs", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getSubscribedUserIDsReturn")]
        public int[] getSubscribedUserIDs(string in0, int in1, int in2, int in3)
        {
            Store.AuthorizedUserOf(in0);
            CollabStore.GetProject(in3);
            return CollabStore.Subscribers(in1, in2);
        }

        [WebMethod]
        [SoapRpcMethod("subscribeUsers", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void subscribeUsers(string in0, int in1, int in2, int in3, int[] in4)
        {
            Store.AuthorizedUserOf(in0);
            CollabStore.GetProject(in3);
            if (in4 == null)
                throw Store.Fault("NullPointerException", "User IDs cannot be null.");
            CollabStore.Subscribe(in1, in2, in4);
        }

        /// <summary>Subscribes users to the project itself (class ID 1).</summary>
        [WebMethod]
        [SoapRpcMethod("subscribeUsersToProject", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void subscribeUsersToProject(string in0, int in1, int[] in2, bool in3)
        {
            subscribeUsers(in0, CollabStore.ProjectClass, in1, in1, in2);
        }

        [WebMethod]
        [SoapRpcMethod("unsubscribeUsers", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void unsubscribeUsers(string in0, int in1, int in2, int in3, int[] in4)
        {
            Store.AuthorizedUserOf(in0);
            CollabStore.GetProject(in3);
            if (in4 == null)
                throw Store.Fault("NullPointerException", "User IDs cannot be null.");
            CollabStore.Unsubscribe(in1, in2, in4);
        }
    }
}

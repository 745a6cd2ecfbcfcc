using Dalrilia.Remote.Portlet;
using Dalrilia.Remote.Util;
using com.quavovik.dratenix.proxy.xp;
using com.dalrilia.openfoundation.extension;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using com.dalrilia.openfoundation.util;
using System.Web;
using com.dalrilia.openfoundation.web;
namespace Quavovik.Dratenix.Proxy
{
	/// <summary>
	/// Interface that encapsulates the remote client environment and provides access to
	/// details about the environment, including the protocol supported by the remote client.
	/// </summary>
	internal class EnvironmentWrapper : IEnvironment
	{

		/// <summary>
		/// The library environment every call is forwarded to.
		/// </summary>
		private IXPEnvironment wrappedInterface;

		internal EnvironmentWrapper(IXPEnvironment wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;

		}

		internal object getUnderlyingObject()
		{
			return (wrappedInterface);
		}

		/// <summary>
		/// Returns the environment type for the environment that has provided the payload, either PROXY or PORTLET
		///
		/// Returns the environment type for the environment that has provided the payload.
		/// </summary>
		public EnvironmentType GetType()
		{
			XPEnvironmentType retval = wrappedInterface.getType();
			// Maps to the shared EnvironmentType instance; an unknown value gives null.
			EnvironmentType retVal = EnvironmentType.getEnvironmentType(retval);
			return retVal;
		}

		/// <summary>
		/// Returns the version level of the protocol
		///
		/// Returns the version level of the protocol that the data provider supports.
		/// </summary>
		public string GetProtocolVersion()
		{
			// No exception mapping in this class; library errors reach callers unchanged.
			string retval = wrappedInterface.getProtocolVersion();
			string retVal = retval;
			return retVal;
		}

		/// <summary>
		/// Returns the aggregationType for this provider context. One of [NONE, PAGELET, PAGE]
		///
		/// Returns the type of aggregation this environment supports
		/// </summary>
		public AggregationType GetAggregationType()
		{
			XPAggregationType retval = wrappedInterface.getAggregationType();
			// Maps to the shared AggregationType instance; an unknown value gives null.
			AggregationType retVal = AggregationType.getAggregationType(retval);
			return retVal;
		}

		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}

}

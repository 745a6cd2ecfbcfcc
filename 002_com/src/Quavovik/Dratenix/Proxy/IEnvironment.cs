/*
 * Reports a proxy request's environment type, protocol version and aggregation type.
 */
using System;
using Dalrilia.Remote.Portlet;

namespace Quavovik.Dratenix.Proxy
{
	public interface IEnvironment
	{
		EnvironmentType GetType();
		String GetProtocolVersion();
		AggregationType GetAggregationType();
	}
}

/*
 * Environment exposing protocol version, aggregation type and environment type.
 */
namespace com.quavovik.dratenix.proxy.xp
{
	public interface IXPEnvironment
	{
		string getProtocolVersion();
		XPAggregationType getAggregationType();
		XPEnvironmentType getType();
	}

}

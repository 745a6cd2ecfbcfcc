/*
 * Proxy response that sets or removes named settings, each returning a string.
 */
namespace com.quavovik.dratenix.proxy.xp
{
	public interface IXPProxyResponse
	{
		string removeSetting(string name);
		string setSetting(string name, string value);
	}

}

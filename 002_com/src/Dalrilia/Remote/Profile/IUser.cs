/*
 * Attached user exposing its properties and a signature.
 */
namespace Dalrilia.Remote.Profile
{
	public interface IUser
	{
		UserPropertyInfo GetUserProperties();
		string GetUserSignature();
	}

}

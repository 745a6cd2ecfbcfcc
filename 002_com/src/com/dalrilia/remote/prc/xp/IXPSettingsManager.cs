/*
 * Adds access to an XPSettingsStore to the generic object manager.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPSettingsManager : IXPObjectManager
	{
		XPSettingsStore getSettingsStore();
	}
}

using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Auth
{
	/** SyncInfo
	 * 
	 * Name-value pair object that is passed to ISyncProvider.Initialize()
	 */
	 public class SyncInfo : NamedValueMap
	{
		/// <summary>
		/// Adds nothing to NamedValueMap; the type marks the settings as input to
		/// ISyncProvider.Initialize.
		/// </summary>
		public SyncInfo() : base()
		{
		}

		public SyncInfo(NamedValue[] nvArray) : base(nvArray)
		{
		}
	}
}

using com.dalrilia.remote.prc.collaboration.query;

namespace com.dalrilia.remote.prc.collaboration.discussion
{
	/// <summary>
	/// Filter for discussion queries; it adds nothing to the base filter.
	/// </summary>
	public interface IXPDiscussionFilter : IXPFilter
	{
	}
}

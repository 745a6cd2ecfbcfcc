namespace com.dalrilia.remote.prc.collaboration.discussion {
	/// <summary>
	/// Filter used when searching for discussions.
	/// </summary>
	public class XPDiscussionFilter : com.dalrilia.remote.prc.collaboration.query.XPFilter, IXPDiscussionFilter
	{

		/// <summary>
		/// Constructor for the XPDiscussionFilter.
		/// </summary>
		public XPDiscussionFilter() : base()
		{
		}
	}
}

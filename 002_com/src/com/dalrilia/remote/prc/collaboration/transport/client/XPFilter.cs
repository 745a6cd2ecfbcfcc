/*
 * Shared query options for the discussion, message, document and folder filters: result ordering,
 * a cap on results and a restore-security flag.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	public class XPFilter
	{
		/// <summary>
		/// Null until set, and returned as the same array reference.
		/// </summary>
		private XPQueryOrder[] orderBy;
		/// <summary>
		/// Defaults to 0, and no range is enforced.
		/// </summary>
		private int maxResultsToReturn;
		private bool restoreSecurity;

		public XPFilter()
		{
		}

		public virtual XPQueryOrder[] getOrderBy()
		{
			return orderBy;
		}

		public virtual void setOrderBy(XPQueryOrder[] orderBy)
		{
			this.orderBy = orderBy;
		}

		public virtual int getMaxResultsToReturn()
		{
			return maxResultsToReturn;
		}

		public virtual void setMaxResultsToReturn(int maxResultsToReturn)
		{
			this.maxResultsToReturn = maxResultsToReturn;
		}

		public virtual bool isRestoreSecurity()
		{
			return restoreSecurity;
		}

		public virtual void setRestoreSecurity(bool restoreSecurity)
		{
			this.restoreSecurity = restoreSecurity;
		}
	}

}

namespace com.dalrilia.remote.prc.collaboration.query {
	using System;
	using com.dalrilia.openfoundation.util;
	
	/// <summary>
	/// Object side counter part of the IDL generated XPFilter
	/// </summary>
	public class XPFilter:IXPFilter
	{
		/// <summary>
		/// Security is not restored unless this is set explicitly.
		/// </summary>
		private bool restoreSecurity = false;
		/// <summary>
		/// The default of Int32.MaxValue puts no practical limit on the number of results.
		/// </summary>
		private int maximumResults = System.Int32.MaxValue;
		
		/// <summary>
		/// Constructs an XPFilter.
		/// </summary>
		public XPFilter()
		{
		}
		
		/// <summary>
		/// Retrieves whether the Security should be restored from the Object side.
		/// </summary>
		/// <returns>Returns whether the Security should be restored.</returns>
		public virtual bool isRestoreSecurity()
		{
			return this.restoreSecurity;
		}
		
		/// <summary>
		///Sets whether the Security should be restored.
		/// </summary>
		/// <param name="restoreSecurity">indicates whether the Security should be restored.</param>
		public virtual void  setRestoreSecurity(bool restoreSecurity)
		{
			this.restoreSecurity = restoreSecurity;
		}
		
		/// <summary>
		/// Gets the maximum number of results to return for a search.
		/// </summary>
		/// <returns>Returns the maximum number of results to return for a search.</returns>
		public virtual int getMaximumResults()
		{
			return this.maximumResults;
		}
		
		/// <summary>
		///Sets the maximum number of results to return for a search.
		/// </summary>
		/// <param name="maximumResults">the maximum number of results to return for a search; must be non-negative.</param>
		public virtual void  setMaximumResults(int maximumResults)
		{
			// Zero is accepted; only negative values throw, and in that case the previous limit is
			// kept.
			if (maximumResults < 0)
				throw new XPIllegalArgumentException("Maximum Results to Return must be non-negative.");
			this.maximumResults = maximumResults;
		}
	}
}

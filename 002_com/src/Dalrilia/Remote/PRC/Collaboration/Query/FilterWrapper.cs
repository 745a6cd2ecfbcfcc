using System;


using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration.query;

namespace Dalrilia.Remote.PRC.Collaboration.Query
{
	/// <summary>
	/// Wrapper to be used for transformation of an IXPFilter object to an IFilter.
	/// </summary>
	internal class FilterWrapper : IFilter
	{
		private IXPFilter wrappedInterface;

		/// <summary>
		/// Creates a new FilterWrapper instance based on the provided IXPFilter object
		/// </summary>
		/// <param name="wrappedInterface"> Java object that implements the IXPFilter interface</param>
		public FilterWrapper(IXPFilter wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Returns the underlying IXPFilter object
		/// </summary>
		/// <returns>the underlying IXPFilter object</returns>
		public object getUnderlyingObject()
		{
			return this.wrappedInterface;
		}

		/// <summary>
		/// Gets or sets the maximum number of results this query will return
		/// </summary>
		public int MaximumResults
		{
			get
			{

				// The getter has no translation. Only the setter maps an invalid maximum to
				// ArgumentException.
				int outputValue = wrappedInterface.getMaximumResults();
				return outputValue;
			}
			set
			{

				try
				{
					wrappedInterface.setMaximumResults(value);
					return;
				}
				catch (XPIllegalArgumentException xpIllegalArgumentException)
				{
					throw new System.ArgumentException(xpIllegalArgumentException.GetMessage());
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to restore security to the queried keys
		/// </summary>
		public bool RestoreSecurity
		{
			get
			{

				bool outputValue = wrappedInterface.isRestoreSecurity(); 
				return outputValue; 
			}
			set
			{

				// This is passed straight through with no exception handling, so any failure here
				// reaches the caller in its original form.
				wrappedInterface.setRestoreSecurity(value);
			}
		}

		/// <summary>
		/// Returns the string representation of the underlying object
		/// </summary>
		/// <returns>string representation of the underlying object </returns>
		public override string ToString()
		{
			return this.wrappedInterface.ToString();
		}
	}
}

/*
 * Adapts an IXPProjectFilter to both IProjectFilter and IFilter by reading and writing each
 * property straight through to the wrapped filter. FilterType converts between enums by integer
 * value. QueryOrders converts arrays both ways: reading builds ProjectQueryOrder values through
 * CreateNativeQueryOrder, and writing unwraps each order's underlying XP object. No getter
 * translates exceptions; only the setters map null-pointer and illegal-argument errors.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Security;
using Dalrilia.Remote.PRC.Collaboration.Query;
using com.dalrilia.openfoundation.@extension;

namespace Dalrilia.Remote.PRC.Collaboration.Project
{

	internal class ProjectFilterWrapper : IProjectFilter, IFilter
	{
		/// <summary>
		/// Holds the XP filter that every property reads or writes. The constructor does not check
		/// it for null.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.project.IXPProjectFilter wrappedInterface;

		public ProjectFilterWrapper(com.dalrilia.remote.prc.collaboration.project.IXPProjectFilter wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}


		public object getUnderlyingObject()
		{
			return this.wrappedInterface;
		}

		public ProjectFilterTypes FilterType 
		{
			get {
				com.dalrilia.remote.prc.collaboration.project.XPProjectFilterType ret0 = wrappedInterface.getFilterType();
				// The wrapped filter type is turned back into ProjectFilterTypes through
				// getNativeObject. The setter parses the enum's integer value, so both enums must
				// share numbering.
				ProjectFilterTypes result = (ProjectFilterTypes) ret0.getNativeObject();
				return result;
			}			
			set {
				try {
					com.dalrilia.remote.prc.collaboration.project.XPProjectFilterType param = com.dalrilia.remote.prc.collaboration.project.XPProjectFilterType.parse((int)value);
					wrappedInterface.setFilterType(param);
				} catch (com.dalrilia.openfoundation.util.XPNullPointerException ex) {
					throw new System.NullReferenceException(ex.GetMessage());
				}
			}
		}

		public int MaximumResults 
		{
			get {
				int ret0 = wrappedInterface.getMaximumResults();
				int result = ret0;
				return result;
			}			
			set {
				try {
					int param = value;
					// The allowed range is enforced by the wrapped filter, whose illegal-argument
					// error becomes ArgumentException here.
					wrappedInterface.setMaximumResults(param);
				} catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex) {
					throw new System.ArgumentException(ex.GetMessage());
				}
			}
		}

		public string NameSearchText 
		{
			get {
				string ret0 = wrappedInterface.getNameSearchText();
				string result = ret0;
				return result;
			}			
			set {
				string param = value;
				// Passed through with no exception mapping, unlike the other setters.
				wrappedInterface.setNameSearchText(param);
			}
		}

		public ProjectQueryOrder[] QueryOrders 
		{
			get {
				com.dalrilia.remote.prc.collaboration.project.XPProjectQueryOrder[] ret0 = wrappedInterface.getQueryOrders();
				// The result has one entry per wrapped order, in the same order.
				ProjectQueryOrder[] ret1 = new ProjectQueryOrder[ret0.Length];
				for (int i0 = 0; i0 < ret0.Length; i0++) {
					ProjectQueryOrder ret2 = ProjectQueryOrder.CreateNativeQueryOrder(ret0[i0]);
					ret1[i0] = ret2;
				}
				return ret1;
			}			
			set {
				try {
					com.dalrilia.remote.prc.collaboration.project.XPProjectQueryOrder[] param = new com.dalrilia.remote.prc.collaboration.project.XPProjectQueryOrder[value.Length];
					for (int i0 = 0; i0 < value.Length; i0++) {
						// A null array fails at value.Length, and a null element fails at
						// GetUnderlyingObject. Both throw a plain NullReferenceException before
						// setQueryOrders is called, so neither goes through the catches below.
						com.dalrilia.remote.prc.collaboration.project.XPProjectQueryOrder ret0 = (com.dalrilia.remote.prc.collaboration.project.XPProjectQueryOrder)value[i0].GetUnderlyingObject();
						param[i0] = ret0;
					}
					wrappedInterface.setQueryOrders(param);
				} catch (com.dalrilia.openfoundation.util.XPNullPointerException ex) {
					throw new System.NullReferenceException(ex.GetMessage());
				} catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex) {
					throw new System.ArgumentException(ex.GetMessage());
				}
			}
		}

		public bool RestoreSecurity 
		{
			get {
				// A plain pass-through in both directions, with no exception mapping.
				bool ret0 = wrappedInterface.isRestoreSecurity();
				bool result = ret0;
				return result;
			}			
			set {
				bool param = value;
				wrappedInterface.setRestoreSecurity(param);
			}
		}

		public override String ToString() 
		{
			// Delegates to the wrapped filter's ToString.
			return wrappedInterface.ToString();
		}
	}
}

using System;
using com.dalrilia.remote.prc.collaboration.query;
using com.dalrilia.remote.prc.collaboration.project;

namespace Dalrilia.Remote.PRC.Collaboration.Project
{
	/// <summary>
	/// Wraps the XPProjectQueryOrder class to provide the feature set used in .NET Portlets
	/// </summary>
	public class ProjectQueryOrder : Remote.PRC.Collaboration.Query.QueryOrder
	{
		/// <summary>
		/// The underlying order starts as NAME, ascending. The constructor then overwrites both
		/// values, so this default only shows if that assignment throws.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.project.XPProjectQueryOrder underlyingObject = new com.dalrilia.remote.prc.collaboration.project.XPProjectQueryOrder(com.dalrilia.remote.prc.collaboration.project.XPProjectAttribute.NAME,true);
		/// <summary>
		/// Initializes a  new instance of the <see cref="ProjectQueryOrder"/> class.
		/// </summary>
		/// <param name="attribute">an object attribute</param>
		/// <param name="ascending">true if ascending specified by the query order</param>
		public ProjectQueryOrder(ProjectAttributes attribute, bool ascending)
		{
			this.underlyingObject.setAscending(ascending);
			this.Attribute = attribute;
		}
		/// <summary>
		/// Gets or sets the project object attribute specified by this query order
		/// </summary>
		public ProjectAttributes Attribute{
			get{
				// The native value is cast to ProjectAttributes, so the enum must match the
				// underlying attribute's native object.
				return (ProjectAttributes)this.underlyingObject.getAttribute().getNativeObject();
			}
			set{
				// The mapping uses the enum's integer value, so ProjectAttributes must keep the
				// same numbering as XPProjectAttribute.
				this.underlyingObject.setAttribute(com.dalrilia.remote.prc.collaboration.project.XPProjectAttribute.parse((int)(value)));
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="ProjectQueryOrder"/> is ascending.
		/// </summary>
		/// <value><c>true</c> if ascending; otherwise, <c>false</c>.</value>
		public bool Ascending
		{
			get
			{
				return this.underlyingObject.isAscending();
			}
			set
			{
				this.underlyingObject.setAscending(value);
			}
		}
		/// <summary>
		/// Return the underlying impl object
		/// 
		/// </summary>
		/// <returns>native impl object</returns>
		internal object GetUnderlyingObject()
		{
			return this.underlyingObject;
		}
		/// <summary>
		/// Create a native QueryOrder based on an impl object
		/// 
		/// </summary>
		/// <param name="xpQueryOrder">impl object</param>
		/// <returns>native query order</returns>
		internal static ProjectQueryOrder CreateNativeQueryOrder(object xpQueryOrder)
		{
			// This cast throws InvalidCastException for anything other than an
			// XPProjectQueryOrder. A null input throws at getAttribute.
			com.dalrilia.remote.prc.collaboration.project.XPProjectQueryOrder xpQueryOrder1 = (com.dalrilia.remote.prc.collaboration.project.XPProjectQueryOrder) xpQueryOrder;
			return new ProjectQueryOrder((ProjectAttributes)xpQueryOrder1.getAttribute().getNativeObject(), xpQueryOrder1.isAscending());
		}
	}
}

using System;

namespace com.dalrilia.remote.prc.content.property
{
	
	/// <summary> IXPBaseProperty provides property accessors for a property type. Each subclass provides
	/// the accessors for the property's value as well.
	/// </summary>
	public interface IXPBaseProperty
	{
		/// <summary>
		/// Name is the key that getProperty looks up; display name is the label shown to users.
		/// </summary>
		System.String getName();
		void setName(System.String name);
		System.String getDescription();
		void setDescription(System.String description);
		System.String getDisplayName();
		void setDisplayName(System.String name);
	}
}

namespace com.dalrilia.remote.prc.xp
{
	public interface IXPObjectQueryRow
	{
		string getName();
		string getDescription();
		int getID();
		
		// returns the XPObjectClass (see com.dalrilia.remote.prc.xp for available values)
		com.dalrilia.remote.prc.xp.XPObjectClass getObjectClass();
	
		int getParentFolderID();
		
		com.dalrilia.openfoundation.util.XPDateTime getLastModified();
		
		com.dalrilia.openfoundation.util.XPDateTime getCreated();
		
		// returns the ID of the SecurityPrincipal that owns this object (same as ACL), or 0 if none
		int getOwner();
		
		string getStringValue(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty prop);
	
		/// <summary>
		/// Integer properties come back as an XPInteger object, while getID and getParentFolderID
		/// return plain ints.
		/// </summary>
		com.dalrilia.openfoundation.extension.XPInteger getIntegerValue(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty prop);
		
		com.dalrilia.openfoundation.util.XPDateTime getDateValue(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty prop);
	
		int[] getIntArrayValue(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty prop);
		
		/// <summary>
		/// Untyped access for properties whose type the caller does not know in advance.
		/// </summary>
		System.Object getValue(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty prop);
		
		IXPExtendedData getExtendedData();
	}
}

namespace com.dalrilia.remote.prc.xp
{
	/// <summary> Should be thrown when an objectID has been provided for an object that
	/// does not exist.
	/// </summary>
	/// <seealso cref="XPPortalException">
	/// </seealso>
	/// <seealso cref="com.dalrilia.openfoundation.util.XPException">
	/// </seealso>
	public class XPNoSuchObjectException : com.dalrilia.openfoundation.util.XPException
	{
		/// <summary>
		/// Thrown from XPObject when loading an existing ID finds no row.
		/// </summary>
		public XPNoSuchObjectException()
		{
		}
	}
}

/*
 * Item reference property kind; only its runtime type sets it apart.
 */
namespace com.dalrilia.remote.prc.content.property
{
	public class XPItemReferenceProperty:XPBaseProperty, IXPItemReferenceProperty
	{
		public XPItemReferenceProperty(string name, string description):base(name, description)
		{
		}
	}
}

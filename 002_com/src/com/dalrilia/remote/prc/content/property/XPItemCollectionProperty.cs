/*
 * Item collection property kind; only its runtime type sets it apart.
 */
namespace com.dalrilia.remote.prc.content.property
{
	public class XPItemCollectionProperty:XPBaseProperty, IXPItemCollectionProperty
	{
		public XPItemCollectionProperty(string name, string description):base(name, description)
		{
		}
	}
}

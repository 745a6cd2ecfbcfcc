/*
 * Integer property kind; only its runtime type sets it apart.
 */
namespace com.dalrilia.remote.prc.content.property
{
	public class XPIntegerProperty:XPBaseProperty, IXPIntegerProperty
	{
		public XPIntegerProperty(string name, string description):base(name, description)
		{
		}
	}
}

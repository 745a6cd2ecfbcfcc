/*
 * Image property kind; only its runtime type sets it apart.
 */
namespace com.dalrilia.remote.prc.content.property
{
	public class XPImageProperty:XPBaseProperty, IXPImageProperty
	{
		public XPImageProperty(string name, string description):base(name, description)
		{
		}
	}
}

/*
 * Boolean property kind; only its runtime type sets it apart.
 */
namespace com.dalrilia.remote.prc.content.property
{
	public class XPBooleanProperty:XPBaseProperty, IXPBooleanProperty
	{
		public XPBooleanProperty(string name, string description):base(name, description)
		{
		}
	}
}

/*
 * Text block property kind; only its runtime type sets it apart.
 */
namespace com.dalrilia.remote.prc.content.property
{
	public class XPTextBlockProperty:XPBaseProperty, IXPTextBlockProperty
	{
		public XPTextBlockProperty(string name, string description):base(name, description)
		{
		}
	}
}

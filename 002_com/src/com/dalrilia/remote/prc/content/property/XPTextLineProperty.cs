/*
 * Text line property kind; only its runtime type sets it apart.
 */
namespace com.dalrilia.remote.prc.content.property
{
	public class XPTextLineProperty:XPBaseProperty, IXPTextLineProperty
	{
		public XPTextLineProperty(string name, string description):base(name, description)
		{
		}
	}
}

/*
 * Date property kind; only its runtime type sets it apart.
 */
namespace com.dalrilia.remote.prc.content.property
{
	public class XPDateProperty:XPBaseProperty, IXPDateProperty
	{
		public XPDateProperty(string name, string description):base(name, description)
		{
		}
	}
}

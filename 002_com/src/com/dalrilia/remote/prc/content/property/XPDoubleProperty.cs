/*
 * Double property kind; only its runtime type sets it apart.
 */
namespace com.dalrilia.remote.prc.content.property
{
	public class XPDoubleProperty:XPBaseProperty, IXPDoubleProperty
	{
		public XPDoubleProperty(string name, string description):base(name, description)
		{
		}
	}
}

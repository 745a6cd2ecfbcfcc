/*
 * File property kind; only its runtime type sets it apart.
 */
namespace com.dalrilia.remote.prc.content.property
{
	public class XPFileProperty:XPBaseProperty, IXPFileProperty
	{
		public XPFileProperty(string name, string description):base(name, description)
		{
		}
	}
}

namespace com.dalrilia.remote.prc.content.property
{
	/// <summary>
	/// Image-typed property: only the base accessors; its value is set and read on the content item.
	/// </summary>
	public interface IXPImageProperty:IXPBaseProperty
	{
	}
}

namespace com.dalrilia.remote.prc.content.property
{
	/// <summary>
	/// Double-typed property: only the base accessors; its value is set and read on the content item.
	/// </summary>
	public interface IXPDoubleProperty:IXPBaseProperty
	{
	}
}

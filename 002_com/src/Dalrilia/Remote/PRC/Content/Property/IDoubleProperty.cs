namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// Double-typed content property; its value is set and read on the content item.
	/// </summary>
	public interface IDoubleProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
	}

}

namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// Image-typed content property; its value is set and read on the content item.
	/// </summary>
	public interface IImageProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
	}

}

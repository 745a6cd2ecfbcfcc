namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// Boolean-typed content property; its value is set and read on the content item.
	/// </summary>
	public interface IBooleanProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
	}

}

namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// Integer-typed content property; its value is set and read on the content item.
	/// </summary>
	public interface IIntegerProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
	}

}

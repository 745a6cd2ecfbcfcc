namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// ItemCollection-typed content property; its value is set and read on the content item.
	/// </summary>
	public interface IItemCollectionProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
	}

}

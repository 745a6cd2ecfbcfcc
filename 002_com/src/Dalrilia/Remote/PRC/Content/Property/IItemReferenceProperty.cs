namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// ItemReference-typed content property; its value is set and read on the content item.
	/// </summary>
	public interface IItemReferenceProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
	}

}

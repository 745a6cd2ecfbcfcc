namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// Date-typed content property; its value is set and read on the content item.
	/// </summary>
	public interface IDateProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
	}

}

namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// TextBlock-typed content property; its value is set and read on the content item.
	/// </summary>
	public interface ITextBlockProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
	}

}

namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// TextLine-typed content property; its value is set and read on the content item.
	/// </summary>
	public interface ITextLineProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
	}

}

namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// File-typed content property; its value is set and read on the content item.
	/// </summary>
	public interface IFileProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
	}

}

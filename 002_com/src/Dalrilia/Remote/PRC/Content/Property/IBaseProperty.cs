/*
 * Common base for content properties: name, display name and description, all settable.
 */
namespace Dalrilia.Remote.PRC.Content.Property
{
	public interface IBaseProperty
	{
		string Description {get;set;}
		string DisplayName {get;set;}
		string Name {get;set;}
	}

}

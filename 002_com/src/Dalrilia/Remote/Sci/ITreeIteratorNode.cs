/*
 * Tree node with display name, image name and location.
 */
namespace Dalrilia.Remote.Sci
{
	public interface ITreeIteratorNode
	{
		string getDisplayName();
		string getImageName();
		string getLocation();
	}

}

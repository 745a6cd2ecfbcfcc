/*
 * Defines the single community page property, PageID, as a shared instance registered with
 * ObjectProperty. The array of length 1 must grow with any added instance.
 */
namespace Dalrilia.Remote.PRC
{
	public class CommunityPageProperty: ObjectProperty
	{
		private static CommunityPageProperty[] properties = new CommunityPageProperty[1]; 
		private static int classCount = 0;

		public static readonly CommunityPageProperty PageID = new CommunityPageProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityPageProperty.PageID);
		private CommunityPageProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityPageProperty prop) : base(prop)
		{
			properties[classCount] = this;
			classCount++;
		}
	}
}

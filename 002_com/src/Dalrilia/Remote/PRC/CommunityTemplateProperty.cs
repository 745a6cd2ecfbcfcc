/*
 * Defines the header and footer template properties as two shared instances wrapping
 * cross-platform values, each registered with ObjectProperty for reverse lookup.
 */
namespace Dalrilia.Remote.PRC
{
	public class CommunityTemplateProperty: ObjectProperty
	{
		/// <summary>
		/// Length 2 must match the instance count below.
		/// </summary>
		private static CommunityTemplateProperty[] properties = new CommunityTemplateProperty[2]; 
		private static int classCount = 0;

		public static readonly CommunityTemplateProperty HeaderID = new CommunityTemplateProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityTemplateProperty.HeaderID);
		public static readonly CommunityTemplateProperty FooterID = new CommunityTemplateProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityTemplateProperty.FooterID);

		private CommunityTemplateProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityTemplateProperty prop) : base(prop)
		{
			properties[classCount] = this;
			classCount++;
		}
	}
}

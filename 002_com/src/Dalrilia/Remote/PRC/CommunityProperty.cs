/*
 * Defines six community properties as shared instances wrapping their cross-platform values. The
 * base constructor registers each one for reverse lookup, and this class also records them in its
 * own array.
 */
namespace Dalrilia.Remote.PRC
{
	public class CommunityProperty : ObjectProperty
	{
		/// <summary>
		/// Length 6 matches the six instances; adding one without enlarging the array throws during
		/// type initialization.
		/// </summary>
		private static CommunityProperty[] properties = new CommunityProperty[6];
		private static int classCount = 0;

		public static readonly CommunityProperty OwnerInfo = new CommunityProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityProperty.OwnerInfo);
		public static readonly CommunityProperty MandatoryTabOrder = new CommunityProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityProperty.MandatoryTabOrder);
		public static readonly CommunityProperty CommunityTemplateID = new CommunityProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityProperty.CommunityTemplateID);
		public static readonly CommunityProperty SiteMapRootID = new CommunityProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityProperty.SiteMapRootID);
		public static readonly CommunityProperty HeaderID = new CommunityProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityProperty.HeaderID);
		public static readonly CommunityProperty FooterID = new CommunityProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityProperty.FooterID);

		private CommunityProperty(com.dalrilia.remote.prc.procedural.xp.XPCommunityProperty prop) : base(prop)
		{
			// classCount runs from 0 to 5 as instances are created in declaration order.
			properties[classCount] = this;
			classCount++;
		}
	}
}

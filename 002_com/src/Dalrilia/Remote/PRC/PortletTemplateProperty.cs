/*
 * Defines the fixed set of portlet-template properties for use wherever an ObjectProperty is
 * expected. Each one is a singleton that wraps the matching XPPortletTemplateProperty. The private
 * constructor records every instance in a static array as the fields are initialized.
 */
using System;
using com.dalrilia.remote.prc.procedural.xp;

namespace Dalrilia.Remote.PRC {
public class PortletTemplateProperty : ObjectProperty {
	/// <summary>
	/// Sized to exactly the eight fields below. Adding a ninth field without enlarging the array
	/// would overflow it during type initialization.
	/// </summary>
	private static PortletTemplateProperty[] properties = new PortletTemplateProperty[8];
	private static int classCount = 0;

	private PortletTemplateProperty(XPPortletTemplateProperty prop)
	: base (prop) {
		// The index follows declaration order, because static initializers run top to bottom:
		// ImageUUID lands at 0 and WebServiceID at 7.
		properties[classCount] = this;
		classCount++;
	}

	public static readonly PortletTemplateProperty ImageUUID = new PortletTemplateProperty(XPPortletTemplateProperty.ImageUUID);
	public static readonly PortletTemplateProperty ProviderClassID = new PortletTemplateProperty(XPPortletTemplateProperty.ProviderClassID);
	public static readonly PortletTemplateProperty Alignment = new PortletTemplateProperty(XPPortletTemplateProperty.Alignment);
	public static readonly PortletTemplateProperty PortletType = new PortletTemplateProperty(XPPortletTemplateProperty.PortletType);
	public static readonly PortletTemplateProperty Flags = new PortletTemplateProperty(XPPortletTemplateProperty.Flags);
	public static readonly PortletTemplateProperty MandatoryPortletOrder = new PortletTemplateProperty(XPPortletTemplateProperty.MandatoryPortletOrder);
	public static readonly PortletTemplateProperty TemplateID = new PortletTemplateProperty(XPPortletTemplateProperty.TemplateID);
	public static readonly PortletTemplateProperty WebServiceID = new PortletTemplateProperty(XPPortletTemplateProperty.WebServiceID);
}
}

/*
 * Defines the fixed set of properties that describe a property, each usable as an ObjectProperty.
 * Each one is a singleton wrapping its XPPropertyProperty counterpart. The private constructor
 * logs each instance into a static array in field order.
 */
using System;
using com.dalrilia.remote.prc.procedural.xp;

namespace Dalrilia.Remote.PRC {
public class PropertyProperty : ObjectProperty {
	/// <summary>
	/// Twelve slots for the twelve fields below. Adding a field means enlarging this array, or type
	/// initialization fails with an index out of range.
	/// </summary>
	private static PropertyProperty[] properties = new PropertyProperty[12];
	private static int classCount = 0;

	private PropertyProperty(XPPropertyProperty prop)
	: base (prop) {
		// ValueType takes index 0 and CardProperty index 11, because static fields initialize in
		// textual order after classCount.
		properties[classCount] = this;
		classCount++;
	}

	public static readonly PropertyProperty ValueType = new PropertyProperty(XPPropertyProperty.ValueType);
	public static readonly PropertyProperty Searchable = new PropertyProperty(XPPropertyProperty.Searchable);
	public static readonly PropertyProperty Href = new PropertyProperty(XPPropertyProperty.Href);
	public static readonly PropertyProperty ReadOnly = new PropertyProperty(XPPropertyProperty.ReadOnly);
	public static readonly PropertyProperty RefClass = new PropertyProperty(XPPropertyProperty.RefClass);
	public static readonly PropertyProperty MultiValued = new PropertyProperty(XPPropertyProperty.MultiValued);
	public static readonly PropertyProperty Visible = new PropertyProperty(XPPropertyProperty.Visible);
	public static readonly PropertyProperty Mandatory = new PropertyProperty(XPPropertyProperty.Mandatory);
	public static readonly PropertyProperty PickType = new PropertyProperty(XPPropertyProperty.PickType);
	public static readonly PropertyProperty PickTable = new PropertyProperty(XPPropertyProperty.PickTable);
	public static readonly PropertyProperty Value = new PropertyProperty(XPPropertyProperty.Value);
	public static readonly PropertyProperty CardProperty = new PropertyProperty(XPPropertyProperty.CardProperty);
}
}

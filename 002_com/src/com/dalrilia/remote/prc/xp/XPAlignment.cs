/*
 * Holds a fixed set of six portlet alignments. Each one registers itself in the static table from
 * its constructor, so parse can look it up by code or by name, and parse returns null when nothing
 * matches.
 */
using System;

namespace com.dalrilia.remote.prc.xp
{
	public class XPAlignment
	{
		private System.String name;
		private int code;

		/// <summary>
		/// These two fields must stay above the six instances, because static initializers run in
		/// textual order and the constructor writes into this array.
		/// </summary>
		private static XPAlignment[] alignments = new XPAlignment[6];
		private static int alignmentCount = 0;

		public static XPAlignment None = new XPAlignment("none", 0);

		public static XPAlignment Narrow = new XPAlignment("narrow", 1);

		public static XPAlignment Wide = new XPAlignment("wide", 2);

		public static XPAlignment Header = new XPAlignment("header", 3);

		public static XPAlignment Footer = new XPAlignment("footer", 4);

		public static XPAlignment Freeform = new XPAlignment("freeform", 5);

		private XPAlignment(System.String name, int code)
		{
			this.name = name;
			this.code = code;
			alignments[alignmentCount] = this;
			alignmentCount++;
		}

		public static XPAlignment parse(int alignmentCode)
		{
			for (int x = 0; x < alignments.Length; ++x)
			{
				if (alignments[x].code == alignmentCode)
					return alignments[x];
			}
			return null;
		}

		/// <summary>
		/// Name matching is case-sensitive, so "Wide" gives null.
		/// </summary>
		public static XPAlignment parse(System.String alignmentName)
		{
			for (int x = 0; x < alignments.Length; ++x)
			{
				if (alignments[x].name.Equals(alignmentName))
					return alignments[x];
			}
			return null;
		}

		public virtual int toInteger()
		{
			return code;
		}
	}
}

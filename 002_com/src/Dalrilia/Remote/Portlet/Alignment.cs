using System;
using com.dalrilia.remote.portlet.xp; 
 
namespace Dalrilia.Remote.Portlet 
{ 
	/// <summary>
	/// Closed set of wrappers, one per XPAlignment value, so the instances can be compared by
	/// reference.
	/// </summary>
	public class Alignment  
	{ 
		private XPAlignment alignment;
 
		// An Array of all available modes. 

		private static Alignment[] alignments = new Alignment[6];
		private static int classCount = 0; 

		// Private constructor 
 
		private Alignment(XPAlignment alignment) 
		{ 
			this.alignment = alignment;  
			alignments[classCount] = this; 
			classCount++; 
		} 
		
		// Convert between Federated Frameworks and .NET wrapper classes 
		internal XPAlignment getUnderlyingObject()
		{
			return alignment;
		}

		/// <summary>
		/// Returns the registered wrapper for the value, or null if none matches.
		/// </summary>
		internal static Alignment getAlignment(XPAlignment alignment)
		{
			for (int i = 0; i < alignments.Length; i++)
				if (alignments[i].getUnderlyingObject() == alignment)
					return alignments[i];
			return null;
		}
 
		// Create Static Instances of all Available 
		// Only the Following instances are supported 
		// This is enforced via the private constructor
 
		public static Alignment None =new Alignment(XPAlignment.None); 
		public static Alignment Narrow =new Alignment(XPAlignment.Narrow); 
		public static Alignment Wide =new Alignment(XPAlignment.Wide); 
		public static Alignment Header =new Alignment(XPAlignment.Header); 
		public static Alignment Footer =new Alignment(XPAlignment.Footer); 
		public static Alignment Freeform =new Alignment(XPAlignment.Freeform); 
 
		/// Returns the unique String value for this mode. 
		public override string ToString() 
		{ 
			return alignment.ToString(); 
		} 
 
	} 
 
} 

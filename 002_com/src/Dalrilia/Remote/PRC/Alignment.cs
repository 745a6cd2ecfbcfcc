namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// Portal Alignment constants.
	/// </summary>
	public enum Alignment{
		/// <summary>Alignment for no specific alignment</summary>
		None = 0, 
		/// <summary>Alignment for a narrow column element</summary>
		Narrow = 1, 
		/// <summary>Alignment for a wide column element</summary>
		Wide = 2, 
		/// <summary>Alignment for a header row element</summary>
		Header = 3, 
		/// <summary>Alignment for a footer row element</summary>
		Footer = 4, 
		/// <summary>Alignment for a freeform element</summary>
		Freeform = 5
	};
}

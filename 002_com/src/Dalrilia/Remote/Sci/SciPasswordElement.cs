using System.Xml;
using com.dalrilia.remote.sci.xp;
using com.dalrilia.remote.util.xp;

namespace Dalrilia.Remote.Sci
{
	/// <summary>
	/// Password field. Every setting goes straight to the wrapped XPPasswordControl.
	/// </summary>
	public class SciPasswordElement : ISciElement
	{		
		//Internal implementation
		private XPPasswordControl xpControl;

		public SciPasswordElement(string fieldName, string text, string verifyText, string matchText)
		{
			// verifyText and matchText are passed through unchanged, in this order after text.
			xpControl = new XPPasswordControl(fieldName, text, verifyText, matchText);
		}

		/// <summary>
		/// Sets the size.
		/// </summary>
		/// <param name="size">The size.</param>
		public void  SetSize(int size)
		{
			xpControl.SetSize(size);
		}
		

		/// <summary>
		/// Sets the value.
		/// </summary>
		/// <param name="value">The value.</param>
		public void  SetValue(string value)
		{
			xpControl.SetValue(value);
		}
		
		/// <summary>
		/// Gets the root node.
		/// </summary>
		/// <returns>System.Xml.XmlNode.</returns>
		public XmlNode GetRootNode()
		{
			// Returns the .NET node behind the control's XML; SciPage.Add copies it rather than
			// keeping it.
			return xpControl.GetRootNode().GetUnderlyingObject();
		}

		public override string ToString()
		{
			return xpControl.ToString();
		}
		
		

	}

}

using System;
using System.Xml;
using com.dalrilia.remote.sci.xp;
using com.dalrilia.remote.util.xp;

namespace Dalrilia.Remote.Sci
{
	
	/// <summary>
	/// Radio field. The int values are stored as decimal strings because the wrapped control takes
	/// strings.
	/// </summary>
	public class SciRadioElement : ISciElement
	{
		
		private XPRadioControl xpControl;
		
		public SciRadioElement(string fieldName, string text)
		{
			xpControl = new XPRadioControl(fieldName, text);
		}
		

		/// <summary>
		/// Sets the checked value.
		/// </summary>
		/// <param name="value">The value.</param>
		public void  SetCheckedValue(int value)
		{
			// Converted by concatenation, e.g. 1 becomes "1".
			xpControl.SetCheckedValue(""+value);
		}
		

		/// <summary>
		/// Sets the un checked value.
		/// </summary>
		/// <param name="value">The value.</param>
		public void SetUnCheckedValue(int value)
		{
			xpControl.SetUnCheckedValue(""+value);
		}
		
		
		
		/// <summary>
		/// Sets the image.
		/// </summary>
		/// <param name="image">The image.</param>
		public void SetImage(string image)
		{
			xpControl.SetImage(image);
		}
		

		/// <summary>
		/// Sets the value.
		/// </summary>
		/// <param name="value">The value.</param>
		public void  SetValue(int value)
		{
			xpControl.SetValue(""+value);
		}
		

		/// <summary>
		/// Sets the label style.
		/// </summary>
		/// <param name="labelStyle">The label style.</param>
		public void SetLabelStyle(TypeStyle labelStyle)
		{
			// The style crosses to the wrapped library only by its code string, so TypeStyle codes
			// must match XPTypeStyle codes.
			xpControl.SetLabelStyle(XPTypeStyle.parse(labelStyle.GetCode()));
		}
		
		
		

		/// <summary>
		/// Sets the validation message.
		/// </summary>
		/// <param name="message">The message.</param>
		public void  SetMandatoryValidation(string message)
		{
			xpControl.SetMandatoryValidation(message);
		}
		

		/// <summary>
		/// Sets the validation message.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="re">The re.</param>
		/// <param name="matchType">Type of the match.</param>
		public void SetRegExpValidation(string message, string re, TypeMatch matchType)
		{
			// The match type is passed as its code, so TypeMatch codes must match XPTypeMatch
			// codes.
			xpControl.SetRegExpValidation(message, re, XPTypeMatch.parse(matchType.GetCode()));
		}

		
		/// <summary>
		/// Gets the root node.
		/// </summary>
		/// <returns>System.Xml.XmlNode.</returns>
		public XmlNode GetRootNode()
		{
			// The returned node is copied by SciPage.Add; later setter calls do not reach a page
			// it was already added to.
			return xpControl.GetRootNode().GetUnderlyingObject();
		}


		public override string ToString()
		{
			return xpControl.ToString();
		}
	}

}

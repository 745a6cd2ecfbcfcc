using System;
using System.Xml;
using com.dalrilia.remote.sci.xp;
using com.dalrilia.remote.util.xp;

namespace Dalrilia.Remote.Sci
{
	
	/// <summary>
	/// Single-line text field. Every setting goes to the wrapped XPTextControl.
	/// </summary>
	public class SciTextElement : ISciElement
	{
		
		private XPTextControl xpControl;
		
		public SciTextElement(string fieldName, string labelText)
		{
			xpControl = new XPTextControl(fieldName, labelText);
			
		}

		/// <summary>
		/// Sets the size.
		/// </summary>
		/// <param name="size">The size.</param>
		public void SetSize(int size){
			xpControl.SetSize(size);
		}

		/// <summary>
		/// Sets the value.
		/// </summary>
		/// <param name="value">The value.</param>
		public void SetValue(string value){
			xpControl.SetValue(value);
		}
		

	
	
		/// <summary>
		/// Sets the type of the storage.
		/// </summary>
		/// <param name="storageType">Type of the storage.</param>
		public void SetStorageType(TypeStorage storageType)
		{
			// The storage type crosses only as its code string, so the codes on both sides must
			// agree.
			xpControl.SetStorageType(XPTypeStorage.parse(storageType.GetCode()));
		}
	
		/// <summary>
		/// Sets the label style.
		/// </summary>
		/// <param name="labelStyle">The label style.</param>
		public void SetLabelStyle(TypeStyle labelStyle)
		{
			// The label style crosses as its code string; TypeStyle codes must exist in
			// XPTypeStyle.
			xpControl.SetLabelStyle(XPTypeStyle.parse(labelStyle.GetCode()));
		}
	
		/// <summary>
		/// Sets the validation message.
		/// </summary>
		/// <param name="message">The message.</param>
		public void SetMandatoryValidation(string message)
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
			// message, re and the match type's code are passed through unchanged; the control
			// interprets re.
			xpControl.SetRegExpValidation(message, re, XPTypeMatch.parse(matchType.GetCode()));
		}

	

		/// <summary>
		/// Gets the root node.
		/// </summary>
		/// <returns>XmlNode.</returns>
		public XmlNode GetRootNode()
		{
			// SciPage.Add copies this node, so set every value before adding the element to a
			// page.
			return xpControl.GetRootNode().GetUnderlyingObject();
		}


		public override string ToString()
		{
			return xpControl.ToString();
		}
		
	
		
		

	}

}

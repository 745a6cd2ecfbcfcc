using System;
using System.Xml;
using com.dalrilia.remote.sci.xp;
using com.dalrilia.remote.util.xp;

namespace Dalrilia.Remote.Sci
{
	
	/// <summary>
	/// Select field. Options come from NamedValue pairs, converted to the wrapped library's
	/// XPNamedValue type.
	/// </summary>
	public class SciSelectElement : ISciElement
	{
		private XPSelectControl xpControl;
		
		public SciSelectElement(string fieldName, string text)
		{
			xpControl = new XPSelectControl(fieldName, text);
		}
		

		/// <summary>
		/// Sets the selected value.
		/// </summary>
		/// <param name="value">The value.</param>
		public void SetSelectedValue(string value)
		{
			xpControl.SetSelectedValue(value);
		}
		

		/// <summary>
		/// Sets the value.
		/// </summary>
		/// <param name="values">The values.</param>
		public void  SetValue(Dalrilia.Remote.Util.NamedValue[] values)
		{
			// A null or empty array becomes an empty option list, so the control never receives
			// null.
			XPNamedValue[] xpNamedValues = convertNamedValues(values);
			xpControl.SetValue(xpNamedValues);
		}
		

		/// <summary>
		/// Sets the type of the storage.
		/// </summary>
		/// <param name="storageType">Type of the storage.</param>
		public void SetStorageType(TypeStorage storageType)
		{
			// The storage type is passed as its code, so TypeStorage codes must match
			// XPTypeStorage codes.
			xpControl.SetStorageType(XPTypeStorage.parse(storageType.GetCode()));
		}
		

		/// <summary>
		/// Sets the label style.
		/// </summary>
		/// <param name="labelStyle">The label style.</param>
		public void SetLabelStyle(TypeStyle labelStyle)
		{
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
			xpControl.SetRegExpValidation(message, re, XPTypeMatch.parse(matchType.GetCode()));
		}

		
		
		/// <summary>
		/// Gets the root node.
		/// </summary>
		/// <returns>System.Xml.XmlNode.</returns>
		public XmlNode GetRootNode()
		{
			return xpControl.GetRootNode().GetUnderlyingObject();
		}

		public override string ToString()
		{
			return xpControl.ToString();
		}
		
		private XPNamedValue[] convertNamedValues(Dalrilia.Remote.Util.NamedValue[] namedValues) {			
			// Null and empty input are treated alike and give a zero-length array.
			if (namedValues == null || namedValues.Length == 0)
				return new XPNamedValue[0];
			
			int count = namedValues.Length;
			XPNamedValue[] xpNamedValues = new XPNamedValue[count];
			
			for (int i = 0; i < count; i++) {
				// Order is kept and duplicate names pass through unchanged; each entry must be
				// non-null because its Name and Value are read.
				xpNamedValues[i] = new XPNamedValue(namedValues[i].Name, namedValues[i].Value);
			}
			
			return xpNamedValues;
		}
		
	}

}

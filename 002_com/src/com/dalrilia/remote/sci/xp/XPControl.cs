/*
 * Base for control builders. Each instance owns its own XPDocument, and subclasses build the root
 * element in their constructors. ToString serializes that document starting at the first
 * "<control" text, dropping anything before it, such as an XML declaration.
 */
using System;
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPControl.
	/// </summary>
	public class XPControl : IXPControl
	{
		protected XPDocument m_document = null;
		
		protected XPControl()
		{
			m_document = new XPDocument();
		}

		public virtual XPNode GetRootNode(){
			return (XPNode)m_document.GetDocumentElement();
		}
		
		public override string ToString(){
			String xmlResult = (String)XPBuilder.GetDocumentString(m_document);
			int pos = (int)XPStringUtility.IndexOf(xmlResult, "<control");
			return (String) XPStringUtility.Substring(xmlResult,pos);
		}
	}
}

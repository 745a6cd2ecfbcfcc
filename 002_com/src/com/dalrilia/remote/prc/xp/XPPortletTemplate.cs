/*
 * A portlet template on top of XPPortletBase, supplying the template-specific create, update,
 * settings-read and load steps. Unlike XPPortlet, the web service ID rather than a template ID is
 * fixed at creation and loaded from a query row.
 */
namespace com.dalrilia.remote.prc.xp
{
	using	IXPPortletProcedures	= com.dalrilia.remote.prc.procedural.xp.IXPPortletProcedures;
	using	XPPortletTemplateProperty = com.dalrilia.remote.prc.procedural.xp.XPPortletTemplateProperty;
	using	XPException				= com.dalrilia.openfoundation.util.XPException;
	using	XPClassCastException	= com.dalrilia.openfoundation.util.XPClassCastException;
    using XPNamedValue              = com.dalrilia.remote.prc.procedural.xp.XPNamedValue;
	
	
	/// <summary> A <code>XPObject</code> subclass responsible for a portal template object.</summary>
	
	public class XPPortletTemplate:XPPortletBase, IXPPortletTemplate
	{		
		private XPPortletTemplateManager portletTemplateManager;
		
		
		public XPPortletTemplate(XPPortletTemplateManager portletTemplateManager, int parentFolderID, int webServiceID):base(portletTemplateManager, parentFolderID, -1, true)
		{
			// Set here because save passes it to the portal when creating the template.
			this.webServiceID = webServiceID;
			this.portletTemplateManager = portletTemplateManager;
		}
		
		/// <summary>
		/// Opens an existing template by ID with parent folder -1 and isNew false, so save updates
		/// it.
		/// </summary>
		public XPPortletTemplate(XPPortletTemplateManager portletTemplateManager, int portletID):base(portletTemplateManager, -1, portletID, false)
		{
			this.portletTemplateManager = portletTemplateManager;
		}

		protected override int savePortletClassSpecificInfo(IXPPortletProcedures portletProcedures, 
			string loginToken,
            XPNamedValue[] adminSettingsNamedValues)
		{
			if (isNewObject)
			{
				// Creation sends the web service ID, and the returned ID becomes the base's
				// objectID.
				int port = portletProcedures.CreatePortletTemplate(loginToken, getParentFolderID(), getName(), getDescription(), getAlignment().toInteger(), webServiceID, adminSettingsNamedValues);
				return port;
			}
			else
			{
				// An update sends no folder or web service ID, so saving an existing template
				// changes neither; the current ID is returned unchanged.
				portletProcedures.UpdatePortletTemplate(loginToken, objectID, getName(), getDescription(), getAlignment().toInteger(), adminSettingsNamedValues);
				return objectID;
			}
		}

		
		protected override void  loadClassSpecificInfo(IXPObjectQueryRow thisObject)
		{
			try
			{
				// Only alignment and web service ID are read; templates carry no template ID.
				int alignmentVal = thisObject.getIntegerValue(XPPortletTemplateProperty.Alignment).IntValue();
				setAlignment(XPAlignment.parse(alignmentVal));
			}
			catch (XPClassCastException cce)
			{
				throw new XPException("Alignment property was not an integer.");
			}
			
			try
			{
				int webServiceIDVal = thisObject.getIntegerValue(XPPortletTemplateProperty.WebServiceID).IntValue();
				setWebServiceID(webServiceIDVal);
			}
			catch (XPClassCastException cce)
			{
				throw new XPException("WebService ID property was not an integer.");
			}
		}


        protected override XPNamedValue[] getAdminSettings(IXPPortletProcedures portletProcedures, string loginToken)
        {
            // Read by objectID; for a new template the base never calls this.
            XPNamedValue[] namedValues = portletProcedures.ReadPortletTemplateSettings(loginToken, objectID);
            return namedValues;
        }

		protected override IXPPortletProcedures getPortletProcedures()
		{
			return portletTemplateManager.GetPortletProcedures();
		}
		

		
		protected override string GetLoginToken()
		{
			return portletTemplateManager.GetLoginToken();
		}
	}
}

/*
 * Shared logic for portlets and portlet templates: alignment, web service ID and a two-map scheme
 * for admin settings. currentAdminSettings is loaded lazily from the portal on first access for an
 * existing object and decoded, while changedAdminSettings records only edits, with a removal
 * stored as an empty value. save encodes the edits, hands them to the subclass to create or update
 * the object, stores the manager's settings store under the resulting ID, then clears both maps so
 * the next read loads from the portal again.
 */
namespace com.dalrilia.remote.prc.xp
{	
	using IXPPortletProcedures			= com.dalrilia.remote.prc.procedural.xp.IXPPortletProcedures;
	using XPNamedValue					= com.dalrilia.remote.prc.procedural.xp.XPNamedValue;
	using HttpHeaderCoder				= com.dalrilia.remote.util.xp.HttpHeaderCoder;
	
	using IXPEnumerator                 = com.dalrilia.openfoundation.util.IXPEnumerator;
	using XPHashtable                   = com.dalrilia.openfoundation.util.XPHashtable;
	using XPIllegalArgumentException    = com.dalrilia.openfoundation.util.XPIllegalArgumentException;
	using XPIllegalStateException       = com.dalrilia.openfoundation.util.XPIllegalStateException;

	/// <summary> Base class for <code>XPPortlet</code> and <code>XPPortletTemplate</code>
	/// objects.
	/// 
	/// </summary>
	public abstract class XPPortletBase : XPObject, IXPPortletBase
	{
		protected int webServiceID;

        /// <summary>
        /// The manager passed to the constructor; save calls storeAll on its settings store after
        /// the object is written.
        /// </summary>
        protected IXPSettingsManager settingsManager;

		private XPAlignment alignment;

        /// <summary>
        /// Names edited since the last save, mapped to their new values; a removed name maps to "".
        /// </summary>
        private XPHashtable changedAdminSettings;
        /// <summary>
        /// Null until first needed and again after each save; getCurrentAdminSettings fills it on
        /// demand.
        /// </summary>
        private XPHashtable currentAdminSettings;
		
		protected abstract int savePortletClassSpecificInfo(IXPPortletProcedures portletProcedures, 
			string loginToken,
			XPNamedValue[] adminSettingsNamedValues);
		
        protected abstract IXPPortletProcedures getPortletProcedures();
		
		protected abstract string GetLoginToken();
		
		public XPPortletBase(IXPSettingsManager portletManager, int parentFolderID, int portletID, bool isNew) 
			: base(portletManager, parentFolderID, portletID, isNew)
		{
			if (isNew)
				isNewObject = true;
			this.settingsManager = portletManager;
			changedAdminSettings = new XPHashtable();
		}

		public virtual void  setAlignment(XPAlignment alignment)
		{
			this.alignment = alignment;
		}
		
		public virtual XPAlignment getAlignment()
		{
			return alignment;
		}
			
		public virtual int getWebServiceID()
		{
			return webServiceID;
		}
		
		protected virtual void setWebServiceID(int webServiceID)
		{
			this.webServiceID = webServiceID;
		}
		
        public virtual void addAdminSetting(string name, string value)
		{
			// getCurrentAdminSettings runs first so that, for an existing object, the portal's
			// settings are loaded before the new value is put in and cannot replace it.
			getCurrentAdminSettings().PutElement(name, value);
			changedAdminSettings.PutElement(name, value);
		}

		public virtual void  removeAdminSetting(string name)
		{
			if(name.Length == 0)
				throw new XPIllegalArgumentException("Cannot add a setting with a blank name");
			getCurrentAdminSettings().RemoveElement(name);
			// The removal is recorded as an empty value, so save sends the name with "" to the
			// portal.
			changedAdminSettings.PutElement(name, "");
		}

        public virtual IXPEnumerator getAdminSettingNames()
		{
			return getCurrentAdminSettings().GetKeys();
		}

        public virtual string getAdminSetting(string name)
		{
			return (string) getCurrentAdminSettings().GetElement(name);
		}

		public virtual string createGatewayLink(int communityID, string URL)
		{
			return getPortletProcedures().BuildGatewayLink(GetLoginToken(), objectID, 43, communityID, URL);
		}

		public override int save()
		{
			// Name and alignment are required because both subclasses send them, the alignment as
			// getAlignment().toInteger(), on create and on update.
			if (getName() == null || alignment == null)
				throw new XPIllegalStateException("At least a name and an alignment has to be set to create this object in the portal.");
			
			XPNamedValue[] namedValues = new XPNamedValue[changedAdminSettings.GetSize()];
			IXPEnumerator keys = changedAdminSettings.GetKeys();
			int iValue = 0;
			while (keys.MoveNext())
			{
				string name = (string) keys.GetCurrent();
				string val = (string) changedAdminSettings.GetElement(keys.GetCurrent());

				string encodedName = HttpHeaderCoder.HeaderEncode(name);
				string encodedVal = HttpHeaderCoder.HeaderEncode(val);

				namedValues[iValue] = new XPNamedValue(encodedName, encodedVal);
				iValue++;
			}
			
			// Save the portlet in the database
			objectID = savePortletClassSpecificInfo(getPortletProcedures(), 
				GetLoginToken(),
				namedValues);

			// Store the .ini for the portlet
			settingsManager.getSettingsStore().storeAll(objectID);

			// These changed information has been saved, empty the container
			isNewObject = false;
			// Dropping the cache makes the next read fetch the settings from the portal again.
			currentAdminSettings = null;
			changedAdminSettings.Clear();

			return objectID;
		}

		private XPHashtable getCurrentAdminSettings()
		{
			if (currentAdminSettings == null)
			{
				currentAdminSettings = new XPHashtable();
				// A new object has nothing stored yet, so it starts with an empty map and no
				// portal call is made.
				if (!isNewObject)
				{
					IXPPortletProcedures portletProcedures = getPortletProcedures();

					XPNamedValue[] namedValues = getAdminSettings(portletProcedures, GetLoginToken());
					
					if (namedValues != null)
					{
						int numSettings = namedValues.Length;
						for (int i = 0; i < numSettings; ++i)
						{
							string encodedName = namedValues[i].name;
							string encodedVal = namedValues[i].val;

							// Names and values travel header-encoded; save encodes them the same
							// way before sending.
							string name = HttpHeaderCoder.HeaderDecode(encodedName);
							string val = HttpHeaderCoder.HeaderDecode(encodedVal);

							currentAdminSettings.PutElement(name, val);
						}
					}
				}
			}
			
			return currentAdminSettings;
		}

        protected abstract XPNamedValue[] getAdminSettings(IXPPortletProcedures portletProcedures, string loginToken);


    }
}

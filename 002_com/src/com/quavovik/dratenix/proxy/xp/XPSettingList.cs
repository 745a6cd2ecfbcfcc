/*
 * Loads a setting-mapping XML file once into a process-wide singleton and answers which
 * XPSettingScope applies to a given resource and setting name. loadScopeSettingList creates the
 * instance and logger, then walks the document in order. The global and named scope chains are
 * built first, and proxy resources either define inline chains or refer by name to earlier named
 * chains through the temporary scope table. Results go into a static table keyed
 * "resource.setting", "resource.resource" or "GlobalScope", which searchSetting consults in that
 * order. On failure all static state is dropped, so a later call can try again.
 */
using System;

using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.remote.portlet.xp;

namespace com.quavovik.dratenix.proxy.xp {

	public class XPSettingList {
		/// <summary>
		/// Set only by loadScopeSettingList and reset to null when a load fails; null means no
		/// settings are loaded, and searchSetting then returns null.
		/// </summary>
		public static XPSettingList settingObj = null;
		private const System.String SETTING_CONFIG_STRINGS_DTD = "<!DOCTYPE setting-mapping [" + "<!ELEMENT setting-mapping (global-scope-chain, scope-chain, proxy-resource+)>" + "<!ELEMENT setting ((scope-chain | scope-chain-ref))>" + "<!ATTLIST setting name CDATA #REQUIRED>" + "<!ELEMENT scope-chain-ref EMPTY>" + "<!ATTLIST scope-chain-ref	name CDATA #REQUIRED>" + "<!ELEMENT scope-chain ((scope+))>" + "<!ATTLIST scope-chain name CDATA #IMPLIED>" + "<!ELEMENT scope EMPTY>" + "<!ATTLIST scope name CDATA #REQUIRED>" + "<!ELEMENT proxy-resource ((scope-chain | scope-chain-ref | setting+))>" + "<!ATTLIST proxy-resource	identifier  CDATA #REQUIRED>" + "<!ELEMENT global-scope-chain ((scope+))>" + "]>";
		/// <summary>
		/// Static tables created by the instance constructor: settingsHashtable holds the lookups
		/// searchSetting uses, while tempScopeList holds named chains only during loading and is
		/// discarded by dispose.
		/// </summary>
		private static com.dalrilia.openfoundation.util.XPHashtable settingsHashtable = null;
		private static com.dalrilia.openfoundation.util.XPHashtable tempScopeList = null;
		private XPPortletContext ctx;
		/// <summary>
		/// Static and assigned before loading starts; every logging helper below goes through it,
		/// so they need loadScopeSettingList to have set it first.
		/// </summary>
		private static IXPLogger logger;
		private static System.String SC_ROOT_NODE = "setting-mapping";
		private static System.String SC_GLOBAL_SCOPE_CHAIN = "global-scope-chain";
		private static System.String SC_LOCAL_SCOPE_CHAIN = "scope-chain";
		private static System.String SC_RESOURCE_IDENTIFIER = "proxy-resource";
		private static System.String SC_IDENTIFIER = "identifier";
		private static System.String SC_SETTING = "setting";
		private static System.String SC_NAME = "name";
		private static System.String SC_SCOPE_CHAIN_REF = "scope-chain-ref";
		private static System.String SC_SCOPE = "scope";
		private static System.String GLOBAL_SCOPE = "GlobalScope";

		private XPSettingList() {
		}

		private XPSettingList(XPPortletContext ctx) {
			settingsHashtable = new XPHashtable();
			tempScopeList = new XPHashtable();
			this.ctx = ctx;
		}

		/// <summary>
		/// Get the singleton instance of this object.
		/// </summary>
		/// <returns> singleton instance of this object.</returns>
		public static XPSettingList getSettingObj() {
			return settingObj;
		}

		/// <summary>
		/// Once an instance exists this returns true without reloading, so a later path and context
		/// are ignored. Otherwise loadStatus starts false, so an exception from loading still makes
		/// dispose drop the half-built state in finally before the exception propagates.
		/// </summary>
		public static bool loadScopeSettingList(XPPortletContext ctx, System.String strXMLFilePath) {
			bool loadStatus = true; // only do this once.
			if (settingObj == null) {
				settingObj = new XPSettingList(ctx);
				logger = new XPLogger(typeof(XPSettingList), ctx);
				loadStatus = false;
				try {
					loadStatus = settingObj.loadSettingConfigXML(strXMLFilePath);
				} finally {
					dispose(loadStatus);
				}
			}
			return loadStatus;
		}

		/// <summary>
		/// Falls back in three steps: for resource "R" and setting "S" it tries "R.S", then "R.R"
		/// (the resource-wide chain), then "GlobalScope". It returns null when none of these keys
		/// is present.
		/// </summary>
		public static XPSettingScope searchSetting(System.String rName, System.String sName) {
			XPSettingScope retVal = null;
			if (settingObj != null) {
				System.String lookupname;
				/*
				* 1.	RESOURCE_IDENTIFIER + NAMED_SETTING
				* 2.	RESOURCE_IDENTIFIER + RESOURCE_IDENTIFIER
				* 3.	GLOBAL SCOPE
				*/
				lookupname = rName + "." + sName;
				retVal = (XPSettingScope)(settingObj.getSettingList().GetElement(lookupname));
				if (retVal == null) {
						lookupname = rName + "." + rName;
						retVal = (XPSettingScope)(settingObj.getSettingList().GetElement(lookupname));
				}
				if (retVal == null) retVal = (XPSettingScope)(settingObj.getSettingList().GetElement(GLOBAL_SCOPE));
			}
			return retVal;
		}

		private XPHashtable getSettingList() {
			return settingsHashtable;
		}

		/// <summary>
		/// Runs after every first load attempt. On failure it logs through the instance before
		/// clearing the static state, so that order matters. tempScopeList is discarded either way,
		/// so scope-chain-ref can only resolve during loading.
		/// </summary>
		private static void dispose(bool loadSuccess) {
			if (!loadSuccess) {
				settingObj.errorLog("Dispose:Disposing setting hash table,Error is creating Scope objects");
				settingsHashtable.Clear();
				settingsHashtable = null;
				logger = null;
				settingObj = null;
			}
			tempScopeList.Clear();
			tempScopeList = null;
		}

		/// <summary>
		/// Load and initiailze this object from the XML file.
		/// </summary>
		/// <param name="strXMLFilePath"> </param>
		/// <returns> </returns>
		/// <exception cref="XPParseException"> </exception>
		/// <exception cref="XPException"> </exception>
		private bool loadSettingConfigXML(System.String strXMLFilePath) {
			bool retStatus = false;
			debugLog("Loading XML file from: " + strXMLFilePath);
			try {
				System.String slash = XPFileSystemObject.GetPathSeparator();
				XPFile xmlFile = new XPFile(strXMLFilePath);
				// A missing file is logged at info level and reported as false, not thrown.
				if (!xmlFile.Exists()) {
					infoLog("loadSettingConfigXML: Could not find XML document: " + strXMLFilePath);
					return false;
				}
				// The DTD string is handed to the loader along with the path; a null result is
				// treated as a failed load.
				XPDocument xmlDoc = XPBuilder.LoadDocument(strXMLFilePath, SETTING_CONFIG_STRINGS_DTD, true);
				if (xmlDoc == null) {
					errorLog("loadSettingConfigXML: Could not load XML document from: " + strXMLFilePath, null);
					return false;
				}
				// An XPException raised while walking the document is logged and leaves retStatus
				// false instead of propagating.
				try {
					retStatus = loadXMLSettingsArray(xmlDoc);
				} catch (XPException ex) {
					errorLog("loadSettingConfigXML: XML file load error: " + XPException.ExceptionToString(ex));
				}
				if (!retStatus) infoLog("loadSettingConfigXML: Failed to parse XML task config file " + strXMLFilePath + ". Please review exceptions and check file format.");
				else infoLog("loadSettingConfigXML: Finished loading XML task config file " + strXMLFilePath + ".");
			} catch (XPParseException e) {
				errorLog("Parsing Exception" + XPException.ExceptionToString(e));
				// Parse errors are logged and rethrown wrapped; that exception comes back out of
				// loadScopeSettingList after dispose runs.
				throw XPException.GetInstance("Parsing exception:", e);
			} catch (XPException ex) {
				errorLog("Setting COnfig Error" + XPException.ExceptionToString(ex));
				// Other XP failures from file access or loading are likewise logged and rethrown
				// wrapped, with a different message prefix.
				throw XPException.GetInstance("Task XML File Error:", ex);
			}
			return retStatus;
		}

		private bool loadXMLSettingsArray(XPDocument xmlDoc) {
			bool retStatus = false;
			if (xmlDoc == null) {
				debugLog("loadXMLSettingsArray: XML document is null.");
				return false;
			}
			XPElement nTopNode = xmlDoc.GetDocumentElement();
			if ((nTopNode == null) && (XPStringUtility.EqualsIgnoreCase(nTopNode.GetNodeName(), SC_ROOT_NODE))) {
				debugLog("loadXMLSettingsArray: XML document has no root node.");
				return false;
			} else {
				debug("Root Node name is " + nTopNode.GetNodeName());
				debug("Root Node Value is " + nTopNode.GetNodeValue());
				// now process child nodes
				retStatus = processRootNode(nTopNode);
			}
			return retStatus;
		}

		/// <summary>
		/// Handles children in document order and stops at the first failure; nodes with any other
		/// name are skipped. References resolve only against chains already seen, so a named
		/// scope-chain must come before any proxy-resource that refers to it.
		/// </summary>
		private bool processRootNode(XPElement nTopNode) {
			bool retStatus = true;
			XPNodeList nChildl = null;
			int i = 0;
			if (!nTopNode.HasChildNodes()) {
				debugLog("processRootNode: XML document has not child Node to Process.");
				return false;
			}
			nChildl = nTopNode.GetChildNodes();
			for (i = 0; retStatus && (i < nChildl.GetLength()); i++) { 
				System.String inXP0 = nChildl.Item(i).GetNodeName();
				debug("Child Node name is " + nChildl.Item(i).GetNodeName());
				debug("Child Node Value is " + nChildl.Item(i).GetNodeValue());
				if (XPStringUtility.EqualsIgnoreCase(inXP0, SC_GLOBAL_SCOPE_CHAIN)) {
					retStatus = processGlobalScopeChain(nChildl.Item(i));
				} else if (XPStringUtility.EqualsIgnoreCase(inXP0, SC_LOCAL_SCOPE_CHAIN)) {
					retStatus = processLocalScopeChain(nChildl.Item(i));
				} else if (XPStringUtility.EqualsIgnoreCase(inXP0, SC_RESOURCE_IDENTIFIER)) {
					retStatus = processResourceIdentifier(nChildl.Item(i));
				}
			}
			return retStatus;
		}

		/// <summary>
		/// The global chain is stored in both tables under "GlobalScope", so it serves as the
		/// last-resort lookup and can also be named by a scope-chain-ref.
		/// </summary>
		private bool processGlobalScopeChain(XPNode scopeNode) {
			XPSettingScope scopeObj = new XPSettingScope(GLOBAL_SCOPE); // Global Setting
			bool retStatus = processScopeChain(scopeNode, scopeObj);
			if (retStatus) { 
				settingsHashtable.PutElement(GLOBAL_SCOPE, scopeObj);
				tempScopeList.PutElement(GLOBAL_SCOPE, scopeObj);
			}
			return retStatus;
		}

		/// <summary>
		/// Named chains go only into tempScopeList, so searchSetting can reach them only when a
		/// resource or setting refers to them.
		/// </summary>
		private bool processLocalScopeChain(XPNode scopeNode) {
			System.String scopeName = null;
			scopeName = scopeNode.GetAttributes().GetNamedItem(SC_NAME).GetNodeValue();
			XPSettingScope scopeObj = new XPSettingScope(scopeName);
			bool retStatus = processScopeChain(scopeNode, scopeObj);
			if (retStatus) tempScopeList.PutElement(scopeName, scopeObj);
			return retStatus;
		}

		/// <summary>
		/// For identifier "R", an inline scope-chain or a scope-chain-ref is stored under "R.R",
		/// and each setting child is handed to processSetting with "R". A resource with no children
		/// fails the whole load.
		/// </summary>
		private bool processResourceIdentifier(XPNode resourceNode) {
			bool retStatus = true;
			XPNodeList nChildl = null;
			int i = 0;
			if (!resourceNode.HasChildNodes()) {
				debugLog("processResourceNode: Resource Identifier has no child Node to Process.");
				return false;
			}
			XPNamedNodeMap xMap = resourceNode.GetAttributes();
			XPNode iNode = xMap.GetNamedItem(SC_IDENTIFIER);
			System.String resourceIdentifierName = iNode.GetNodeValue();
			nChildl = resourceNode.GetChildNodes();
			for (i = 0; retStatus && (i < nChildl.GetLength()); i++) {
				System.String inXP0 = nChildl.Item(i).GetNodeName();
				if (XPStringUtility.EqualsIgnoreCase(inXP0, SC_LOCAL_SCOPE_CHAIN)) {
					XPSettingScope scopeObj = new XPSettingScope("ANON");
					retStatus = processScopeChain(nChildl.Item(i), scopeObj);
					if (retStatus) {
						System.String rsrcIndex = resourceIdentifierName + "." + resourceIdentifierName;
						settingsHashtable.PutElement(rsrcIndex, scopeObj);
					}
				} else if (XPStringUtility.EqualsIgnoreCase(inXP0, SC_SCOPE_CHAIN_REF)) {
					System.String rsrcIndex1 = resourceIdentifierName + "." + resourceIdentifierName; // NAMED_SETTING is the same as RESOURCE_ID
					retStatus = processScopeRef(nChildl.Item(i), rsrcIndex1);
				} else if (XPStringUtility.EqualsIgnoreCase(inXP0, SC_SETTING)) {
					retStatus = processSetting(nChildl.Item(i), resourceIdentifierName);
				}
			}
			return retStatus;
		}

		/// <summary>
		/// The setting's own name attribute forms the key: setting "S" under resource "R" is stored
		/// under "R.S", either as a new inline chain or as a shared reference to a named chain.
		/// Other child nodes are ignored.
		/// </summary>
		private bool processSetting(XPNode scopeNode, System.String rName) {
			System.String scopeName = "";
			XPNodeList nChildl;
			int index;
			bool retStatus = true;
			System.String resourceSettingName = null;
			nChildl = scopeNode.GetChildNodes();
			for (index = 0; retStatus && (index < nChildl.GetLength()); index++) {
				System.String inXP0 = nChildl.Item(index).GetNodeName();
				debug("Child Node name is " + nChildl.Item(index).GetNodeName());
				debug("Child Node Value is " + nChildl.Item(index).GetNodeValue());
				if (XPStringUtility.EqualsIgnoreCase(inXP0, SC_LOCAL_SCOPE_CHAIN)) {
					XPSettingScope scopeObj = new XPSettingScope("ANON");
					retStatus = processScopeChain(nChildl.Item(index), scopeObj);
					if (retStatus) {
						scopeName = scopeNode.GetAttributes().GetNamedItem(SC_NAME).GetNodeValue();
						resourceSettingName = rName + "." + scopeName;
						settingsHashtable.PutElement(resourceSettingName, scopeObj);
					}
				} else if (XPStringUtility.EqualsIgnoreCase(inXP0, SC_SCOPE_CHAIN_REF)) {
					scopeName = scopeNode.GetAttributes().GetNamedItem(SC_NAME).GetNodeValue();
					resourceSettingName = rName + "." + scopeName;
					retStatus = processScopeRef(nChildl.Item(index), resourceSettingName);
				}
			}
			return retStatus;
		}
		
		/// <summary>
		/// Stores the same XPSettingScope object found in tempScopeList, so several keys can share
		/// one object.
		/// </summary>
		private bool processScopeRef(XPNode scopeNode, System.String resourceName) {
			XPNamedNodeMap xMap = scopeNode.GetAttributes();
			System.String scopeJavaName = xMap.GetNamedItem(SC_NAME).GetNodeValue();
			XPSettingScope scopeObj = (XPSettingScope)(tempScopeList.GetElement(scopeJavaName));
			if (scopeObj == null) { // Scope is not defined. Forward Declaration of Scope not permitted
				debugLog("processScopeRef: Scope is not defined / Forward Declaration of Scope not permitted");
				return false;
			}
			settingsHashtable.PutElement(resourceName, scopeObj);
			return true;
		}

		/// <summary>
		/// Adds each scope child's name to scopeObj in document order and stops at the first
		/// AddScope call that returns false or throws XPException; a chain with no child nodes at
		/// all is rejected.
		/// </summary>
		private bool processScopeChain(XPNode scopeNode, XPSettingScope scopeObj) {
			bool retStatus = true;
			XPNodeList nChildl = null;
			System.String classbaseName = null;
			int i = 0;
			if (!scopeNode.HasChildNodes()) {
				debugLog("processScopeChain: Scope Chain is not well formed");
				return false;
			}
			debug("Root Node name is " + scopeNode.GetNodeName());
			debug("Root Node Value is " + scopeNode.GetNodeValue());
			nChildl = scopeNode.GetChildNodes();
			for (i = 0; retStatus && (i < nChildl.GetLength()); i++) {
				try {
					debug("Child Node name is " + nChildl.Item(i).GetNodeName());
					debug("Child Node Value is " + nChildl.Item(i).GetNodeValue());
					System.String inXP0 = nChildl.Item(i).GetNodeName();
					if (XPStringUtility.EqualsIgnoreCase(inXP0, SC_SCOPE)) {
						XPNode scopeNameNode = nChildl.Item(i).GetAttributes().GetNamedItem(SC_NAME);
						debug("Attribute Node Name :" + scopeNameNode.GetNodeName());
						debug("Attribute Node value :" + scopeNameNode.GetNodeValue());
						classbaseName = scopeNameNode.GetNodeValue();
						retStatus = scopeObj.AddScope(classbaseName);
					}
				} catch (XPException e) {
					debugLog(e.ToString());
					retStatus = false;
				}
			}
			return retStatus;
		}

		/// <summary>
		/// Writes unconditionally to XPSystem.Out, bypassing the logger and its enable flag.
		/// </summary>
		private void debug(System.String s) {
			com.dalrilia.openfoundation.util.XPSystem.Out.WriteLine(s);
		}

		private void debugLog(System.String msg) {
			logger.logDebug(msg);
		}

		/// <summary>
		/// The arguments are swapped for logException, which takes the exception first and the
		/// method name second.
		/// </summary>
		private void errorLog(System.String msg, XPException e) {
			logger.logException(e, msg);
		}

		private void errorLog(System.String msg) {
			logger.logError(msg);
		}
		
		private void infoLog(System.String msg) {
			logger.logInfo(msg);
		}
	}
}

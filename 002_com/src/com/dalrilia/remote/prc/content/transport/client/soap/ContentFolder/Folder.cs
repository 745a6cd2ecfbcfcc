/*
 * Carries one content folder's fields through SOAP serialization; it holds data only, with no
 * methods or checks, so any field, including the ID array, may be null.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;

namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder {
    /// <summary>
    /// Fixes the SOAP type name and namespace, so renaming the class does not change the serialized
    /// form.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("Folder", "http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl")]
    public class Folder {
        public string name;

        public string parentFolderUUID;

        public int[] associatedPortletIDs;

        public string path;

        public string uuid;
    }
}

/*
 * Carries an image property's name together with the image's name, width and height, as a
 * SOAP-encoded type that DTOConverter copies to and from XPImagePropertyValueContainer.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentItem {
    [System.Xml.Serialization.SoapTypeAttribute("ImagePropertyValueContainer", "http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    public class ImagePropertyValueContainer {
        public int imageHeight;

        public string imageName;

        public int imageWidth;

        public string propertyName;
    }
}

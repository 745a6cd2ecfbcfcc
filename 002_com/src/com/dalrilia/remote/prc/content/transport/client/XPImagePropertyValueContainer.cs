using com.dalrilia.remote.rat;

namespace com.dalrilia.remote.prc.content.transport.client
{
    /// <summary>
    /// This class serves as a wrapper for a property value that was assigned to an
    /// image property, i.e. one with a BinaryContainer as its value.  In the
    /// XPDocumentProperties returned by ContentRepository.getProperties, image property
    /// values are instances of this class.
    /// <p>
    /// Note that this class does not contain an instance of XPBinaryContainer, because the
    /// value that is exposed and stored internally is always a string.  The generation of
    /// the image is handled internally by the API.
    /// 
    /// </summary>
    public class XPImagePropertyValueContainer
    {
        /// <summary>
        /// Constructs a default instance of this class
        /// </summary>
        public XPImagePropertyValueContainer()
        {
        }

        /// <summary>
        /// Accessor for the name of the property for which this is a value
        /// </summary>
        /// <returns> The name of the property </returns>
        public virtual string getPropertyName()
        {
            return propertyName;
        }

        /// <summary>
        /// Mutator for the name of the property for which this is a value
        /// </summary>
        /// <param name="propertyName"> The name of the property </param>
        public virtual void setPropertyName(string propertyName)
        {
            this.propertyName = propertyName;
        }

        /// <summary>
        /// Accessor for the height of the image
        /// </summary>
        /// <returns> The height of the image </returns>
        public virtual int getImageHeight()
        {
            return imageHeight;
        }

        /// <summary>
        /// Mutator for the height of the image
        /// </summary>
        /// <param name="imageHeight"> The height of the image </param>
        public virtual void setImageHeight(int imageHeight)
        {
            // No range check is made, so zero or negative sizes are stored as given.
            this.imageHeight = imageHeight;
        }

        /// <summary>
        /// Accessor for the width of the image
        /// </summary>
        /// <returns> The width of the image </returns>
        public virtual int getImageWidth()
        {
            return imageWidth;
        }

        /// <summary>
        /// Mutator for the width of the image
        /// </summary>
        /// <param name="imageWidth"> The width of the image </param>
        public virtual void setImageWidth(int imageWidth)
        {
            // No range check is made, so zero or negative sizes are stored as given.
            this.imageWidth = imageWidth;
        }

        /// <summary>
        /// Accessor for the file name of the image
        /// </summary>
        /// <returns> The file name of the image </returns>
        public virtual string getImageName()
        {
            return imageName;
        }

        /// <summary>
        /// Mutator for the file name of the image
        /// </summary>
        /// <param name="name"> The file name of the image </param>
        public virtual void setImageName(string name)
        {
            // The name is stored as given; this class holds no image bytes.
            imageName = name;
        }

        /// <summary>
        /// Both strings start as null and both sizes start at 0 until their setters are called.
        /// </summary>
        internal string imageName;
        internal int imageHeight;
        internal int imageWidth;
        internal string propertyName;

    }

}

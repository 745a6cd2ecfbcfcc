/*
 * Converts the SOAP blog types (Annotation, Blog, BlogEntry, ObjectReference, attachments) to and
 * from the XP client types, in both directions. Each single-object converter copies the fields one
 * by one. Date-valued fields go through nativeObjectToXPObject or xpObjectToNativeObject, so
 * DateTime and XPDateTime are swapped at the boundary. Each array converter allocates a result of
 * the same length and calls the matching single converter for each element. Every conversion
 * method returns null for null input, so nulls pass through instead of throwing. The class has no
 * fields and keeps no state between calls.
 */
#pragma warning disable 1591

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog {
    using System.Xml.Serialization;

    /// <summary>
    /// The private constructor and the static-only members mean no instance is ever created;
    /// callers use DTOConverter.method(...) directly.
    /// </summary>
    public sealed class DTOConverter {
        private DTOConverter()
        {
        }

        /// <summary>
        /// Copies author, content and parentID unchanged. Created is unwrapped through
        /// xpObjectToNativeObject, so an XPDateTime arrives as a DateTime and any other value is
        /// passed as it stands.
        /// </summary>
        public static  Annotation xpAnnotationToAnnotation(com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation input) {
            if (input == null) return null;
            Annotation output = new Annotation();
            output.author = input.getAuthor();
            output.content = input.getContent();
            output.created = xpObjectToNativeObject(input.getCreated());
            output.parentID = input.getParentID();

            return output;
        }

        /// <summary>
        /// Does the reverse of xpAnnotationToAnnotation. A DateTime in created is wrapped as an
        /// XPDateTime before it is set, so a round trip returns a value of the starting kind.
        /// </summary>
        public static  com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation annotationToXPAnnotation(Annotation input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation output = new com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation();
            output.setAuthor(input.author);
            output.setContent(input.content);
            output.setCreated(nativeObjectToXPObject(input.created));
            output.setParentID(input.parentID);

            return output;
        }

        /// <summary>
        /// Only created needs date conversion. The id, the containing project id, the author and
        /// the name are copied as the getters return them.
        /// </summary>
        public static  Blog xpBlogToBlog(com.dalrilia.remote.prc.collaboration.transport.client.XPBlog input) {
            if (input == null) return null;
            Blog output = new Blog();
            output.author = input.getAuthor();
            output.containingProjectId = input.getContainingProjectId();
            output.created = xpObjectToNativeObject(input.getCreated());
            output.id = input.getId();
            output.name = input.getName();

            return output;
        }

        /// <summary>
        /// Does the reverse of xpBlogToBlog, wrapping created with nativeObjectToXPObject and
        /// setting the other four fields directly.
        /// </summary>
        public static  com.dalrilia.remote.prc.collaboration.transport.client.XPBlog blogToXPBlog(Blog input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.collaboration.transport.client.XPBlog output = new com.dalrilia.remote.prc.collaboration.transport.client.XPBlog();
            output.setAuthor(input.author);
            output.setContainingProjectId(input.containingProjectId);
            output.setCreated(nativeObjectToXPObject(input.created));
            output.setId(input.id);
            output.setName(input.name);

            return output;
        }

        /// <summary>
        /// BlogEntry has two date fields, created and lastModified, and both go through
        /// xpObjectToNativeObject. When a new date field is added, it also has to be routed this
        /// way, or an XPDateTime would be assigned where the SOAP type expects a native value.
        /// </summary>
        public static  BlogEntry xpBlogEntryToBlogEntry(com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry input) {
            if (input == null) return null;
            BlogEntry output = new BlogEntry();
            output.author = input.getAuthor();
            output.containingBlogID = input.getContainingBlogID();
            output.containingProjectID = input.getContainingProjectID();
            output.content = input.getContent();
            output.created = xpObjectToNativeObject(input.getCreated());
            output.id = input.getId();
            output.lastModified = xpObjectToNativeObject(input.getLastModified());
            output.lastModifiedBy = input.getLastModifiedBy();
            output.name = input.getName();
            output.title = input.getTitle();

            return output;
        }

        /// <summary>
        /// Does the reverse of xpBlogEntryToBlogEntry, wrapping created and lastModified as
        /// XPDateTime and copying the remaining eight fields unchanged.
        /// </summary>
        public static  com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry blogEntryToXPBlogEntry(BlogEntry input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry output = new com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry();
            output.setAuthor(input.author);
            output.setContainingBlogID(input.containingBlogID);
            output.setContainingProjectID(input.containingProjectID);
            output.setContent(input.content);
            output.setCreated(nativeObjectToXPObject(input.created));
            output.setId(input.id);
            output.setLastModified(nativeObjectToXPObject(input.lastModified));
            output.setLastModifiedBy(input.lastModifiedBy);
            output.setName(input.name);
            output.setTitle(input.title);

            return output;
        }

        /// <summary>
        /// ObjectReference holds only four Int32 ids and a name, so no date conversion is needed
        /// and each getter result is assigned directly.
        /// </summary>
        public static  ObjectReference xpObjectReferenceToObjectReference(com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference input) {
            if (input == null) return null;
            ObjectReference output = new ObjectReference();
            output.classID = input.getClassID();
            output.masterObjectID = input.getMasterObjectID();
            output.name = input.getName();
            output.objectID = input.getObjectID();
            output.ownerID = input.getOwnerID();

            return output;
        }

        /// <summary>
        /// Does the reverse of xpObjectReferenceToObjectReference, setting the five fields one for
        /// one.
        /// </summary>
        public static  com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference objectReferenceToXPObjectReference(ObjectReference input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference output = new com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference();
            output.setClassID(input.classID);
            output.setMasterObjectID(input.masterObjectID);
            output.setName(input.name);
            output.setObjectID(input.objectID);
            output.setOwnerID(input.ownerID);

            return output;
        }

        /// <summary>
        /// Keeps length and order: element i of the input becomes element i of the output. A null
        /// element stays null because the single converter returns null, so [a, null, b] becomes
        /// [a', null, b']. An empty input yields a new empty array.
        /// </summary>
        public static  Annotation[] xpAnnotationArrayToAnnotationArray(com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation[] input) {
            if (input == null) return null;
            Annotation[] output = new Annotation[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation temp = input[i];
                Annotation output1 = xpAnnotationToAnnotation(temp);
                output[i] = output1;
            }

            return output;
        }

        /// <summary>
        /// Works like the array converter above, element by element, in the XP direction.
        /// </summary>
        public static  com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation[] annotationArrayToXPAnnotationArray(Annotation[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation[] output = new com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation[input.Length];
            for (int i = 0; i < input.Length; i++) {
                Annotation temp = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.XPAnnotation output1 = annotationToXPAnnotation(temp);
                output[i] = output1;
            }

            return output;
        }

        public static  Blog[] xpBlogArrayToBlogArray(com.dalrilia.remote.prc.collaboration.transport.client.XPBlog[] input) {
            if (input == null) return null;
            Blog[] output = new Blog[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.collaboration.transport.client.XPBlog temp = input[i];
                Blog output1 = xpBlogToBlog(temp);
                output[i] = output1;
            }

            return output;
        }

        public static  com.dalrilia.remote.prc.collaboration.transport.client.XPBlog[] blogArrayToXPBlogArray(Blog[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.collaboration.transport.client.XPBlog[] output = new com.dalrilia.remote.prc.collaboration.transport.client.XPBlog[input.Length];
            for (int i = 0; i < input.Length; i++) {
                Blog temp = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.XPBlog output1 = blogToXPBlog(temp);
                output[i] = output1;
            }

            return output;
        }

        /// <summary>
        /// Each element goes through xpBlogEntryToBlogEntry, so both date fields of every entry are
        /// converted.
        /// </summary>
        public static  BlogEntry[] xpBlogEntryArrayToBlogEntryArray(com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry[] input) {
            if (input == null) return null;
            BlogEntry[] output = new BlogEntry[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry temp = input[i];
                BlogEntry output1 = xpBlogEntryToBlogEntry(temp);
                output[i] = output1;
            }

            return output;
        }

        public static  com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry[] blogEntryArrayToXPBlogEntryArray(BlogEntry[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry[] output = new com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry[input.Length];
            for (int i = 0; i < input.Length; i++) {
                BlogEntry temp = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.XPBlogEntry output1 = blogEntryToXPBlogEntry(temp);
                output[i] = output1;
            }

            return output;
        }

        public static  ObjectReference[] xpObjectReferenceArrayToObjectReferenceArray(com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] input) {
            if (input == null) return null;
            ObjectReference[] output = new ObjectReference[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference temp = input[i];
                ObjectReference output1 = xpObjectReferenceToObjectReference(temp);
                output[i] = output1;
            }

            return output;
        }

        public static  com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] objectReferenceArrayToXPObjectReferenceArray(ObjectReference[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] output = new com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[input.Length];
            for (int i = 0; i < input.Length; i++) {
                ObjectReference temp = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference output1 = objectReferenceToXPObjectReference(temp);
                output[i] = output1;
            }

            return output;
        }

        /// <summary>
        /// Builds a DIME attachment: the container's content type is used as a media-type format
        /// and the body comes from the stream retrieved from the container. The container's name is
        /// read but is not passed to the attachment.
        /// </summary>
        public static  Microsoft.Web.Services2.Attachments.Attachment xpBinaryContainerToBinaryContainer(com.dalrilia.remote.rat.XPBinaryContainer input) {
            if (input == null) return null;
            Microsoft.Web.Services2.Attachments.Attachment output = null;
            System.String name = input.getName();
            System.String contentType = input.getContentType();
            System.IO.Stream stream = input.retrieveInputStream().GetUnderlyingObject();
            output = new Microsoft.Web.Services2.Dime.DimeAttachment(contentType, Microsoft.Web.Services2.Dime.TypeFormat.MediaType, stream);

            return output;
        }

        /// <summary>
        /// The attachment Id becomes the container name. The attachment stream is wrapped in an
        /// XPInputStream and passed to the container together with the content type.
        /// </summary>
        public static  com.dalrilia.remote.rat.XPBinaryContainer binaryContainerToXPBinaryContainer(Microsoft.Web.Services2.Attachments.Attachment input) {
            if (input == null) return null;
            com.dalrilia.remote.rat.XPBinaryContainer output = null;
            System.String name = input.Id;
            System.String contentType = input.ContentType;
            System.IO.Stream stream = input.Stream;
            output = new com.dalrilia.remote.rat.XPBinaryContainer(name, contentType, new com.dalrilia.openfoundation.io.XPInputStream(stream));

            return output;
        }

        /// <summary>
        /// Only a DateTime, which arrives boxed in the object, is wrapped in a new XPDateTime.
        /// Every other value comes back unchanged, so a string "x" stays "x" and an Int32 stays an
        /// Int32.
        /// </summary>
        public static  object nativeObjectToXPObject(object input) {
            if (input == null) return null;
            if (input is System.DateTime) {
                return new com.dalrilia.openfoundation.util.XPDateTime((System.DateTime)input);                
            }
            return input;
        }

        /// <summary>
        /// Reverses nativeObjectToXPObject: an XPDateTime is unwrapped through GetUnderlyingObject,
        /// and anything else is returned unchanged.
        /// </summary>
        public static  object xpObjectToNativeObject(object input) {
            if (input == null) return null;
            if (input is com.dalrilia.openfoundation.util.XPDateTime) {
                return ((com.dalrilia.openfoundation.util.XPDateTime)input).GetUnderlyingObject();                
            }
            return input;
        }

        /// <summary>
        /// Applies nativeObjectToXPObject to each element of an array of the same length. Only
        /// DateTime elements change; null elements stay null.
        /// </summary>
        public static  object[] nativeObjectArrayToXPObjectArray(object[] input) {
            if (input == null) return null;
            object[] output = new object[input.Length];
            for (int i = 0; i < input.Length; i++) {
                output[i] = nativeObjectToXPObject(input[i]);
            }
            return output;
        }

        /// <summary>
        /// Applies xpObjectToNativeObject to each element, so only XPDateTime entries are
        /// unwrapped.
        /// </summary>
        public static  object[] xpObjectArrayToNativeObjectArray(object[] input) {
            if (input == null) return null;
            object[] output = new object[input.Length];
            for (int i = 0; i < input.Length; i++) {
                output[i] = xpObjectToNativeObject(input[i]);
            }
            return output;
        }
    }
}
#pragma warning restore 1591

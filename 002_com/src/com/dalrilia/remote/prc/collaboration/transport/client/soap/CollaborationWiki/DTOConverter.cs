/*
 * Converts between the client-side XP beans and the SOAP wire classes of the wiki API, and between
 * attachments and binary containers. Each bean converter returns null for null input; otherwise it
 * builds a new object and copies the fields one by one. The array converters apply the single-item
 * converter to each slot. Timestamps cross the boundary through nativeObjectToXPObject and
 * xpObjectToNativeObject, which wrap a DateTime into an XPDateTime on the way in and unwrap an
 * XPDateTime on the way out. All methods are static, and the private constructor blocks instances.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki
{
	using com.dalrilia.openfoundation;
	using com.dalrilia.openfoundation.io;
	using com.dalrilia.openfoundation.util;

	public sealed class DTOConverter
	{
		private DTOConverter()
		{
		}

		public static Annotation xpAnnotationToAnnotation(XPAnnotation input)
		{
			// Null maps to null, so the array converters pass null elements through unchanged.
			if(input == null)
				return null;

			Annotation output = new Annotation();

			output.author = input.getAuthor();
			output.content = input.getContent();
			// An XPDateTime created value is unwrapped to its underlying object before sending.
			// Other values go across as they are.
			output.created = xpObjectToNativeObject(input.getCreated());
			output.parentID = input.getParentID();
			return output;
		}

		public static XPAnnotation annotationToXPAnnotation(Annotation input)
		{
			if(input == null)
				return null;

			XPAnnotation output = new XPAnnotation();
			output.setAuthor(input.author);
			output.setContent(input.content);
			// A DateTime from the wire becomes a new XPDateTime, and null stays null.
			output.setCreated(nativeObjectToXPObject(input.created));
			output.setParentID(input.parentID);

			return output;
		}

		public static ObjectReference xpObjectReferenceToObjectReference(XPObjectReference input)
		{
			if(input == null)
				return null;

			// All five fields are copied. The name string is shared, not cloned.
			ObjectReference output = new ObjectReference();
			output.classID = input.getClassID();
			output.masterObjectID = input.getMasterObjectID();
			output.name = input.getName();
			output.objectID = input.getObjectID();
			output.ownerID = input.getOwnerID();

			return output;
		}

		public static XPObjectReference objectReferenceToXPObjectReference(ObjectReference input)
		{
			if(input == null)
				return null;

			XPObjectReference output = new XPObjectReference();
			output.setClassID(input.classID);
			output.setMasterObjectID(input.masterObjectID);
			output.setName(input.name);
			output.setObjectID(input.objectID);
			output.setOwnerID(input.ownerID);

			return output;
		}


		public static WikiPage xpWikiPageToWikiPage(XPWikiPage input)
		{
			if(input == null)
				return null;

			WikiPage output = new WikiPage();
			output.author = input.getAuthor();
			output.containingProjectID = input.getContainingProjectID();
			output.content = input.getContent();
			// Both timestamps go through xpObjectToNativeObject, and the other eleven fields are
			// copied directly.
			output.created = xpObjectToNativeObject(input.getCreated());
			output.displayName = input.getDisplayName();
			output.id = input.getId();
			output.lastModified = xpObjectToNativeObject(input.getLastModified());
			output.lastModifiedBy = input.getLastModifiedBy();
			output.name = input.getName();
			output.numberOfViews = input.getNumberOfViews();
			output.rawContent = input.getRawContent();
			output.revision = input.getRevision();
			output.url = input.getUrl();

			return output;
		}

		public static XPWikiPage wikiPageToXPWikiPage(WikiPage input)
		{
			if(input == null)
				return null;

			XPWikiPage output = new XPWikiPage();
			output.setAuthor(input.author);
			output.setContainingProjectID(input.containingProjectID);
			output.setContent(input.content);
			output.setCreated(nativeObjectToXPObject(input.created));
			output.setDisplayName(input.displayName);
			output.setId(input.id);
			output.setLastModified(nativeObjectToXPObject(input.lastModified));
			output.setLastModifiedBy(input.lastModifiedBy);
			output.setName(input.name);
			output.setNumberOfViews(input.numberOfViews);
			output.setRawContent(input.rawContent);
			output.setRevision(input.revision);
			output.setUrl(input.url);


			return output;
		}

		public static Annotation[] xpAnnotationArrayToAnnotationArray(XPAnnotation[] input)
		{
			if(input == null)
				return null;

			// The output has the same length and order as the input. For example, {a, null, b}
			// becomes {A, null, B}, because each null element converts to null.
			Annotation[] output = new Annotation[input.Length];

			for(int i = 0; i < input.Length; i++)
			{
				XPAnnotation link = input[i];

				Annotation temp = xpAnnotationToAnnotation(link);

				output[i] = temp;
			}

			return output;
		}

		public static XPAnnotation[] annotationArrayToXPAnnotationArray(Annotation[] input)
		{
			if(input == null)
				return null;

			XPAnnotation[] output = new XPAnnotation[input.Length];

			for(int i = 0; i < input.Length; i++)
			{
				Annotation link = input[i];

				XPAnnotation temp = annotationToXPAnnotation(link);

				output[i] = temp;
			}

			return output;
		}

		public static ObjectReference[] xpObjectReferenceArrayToObjectReferenceArray(XPObjectReference[] input)
		{
			if(input == null)
				return null;

			ObjectReference[] output = new ObjectReference[input.Length];

			for(int i = 0; i < input.Length; i++)
			{
				XPObjectReference objectReference = input[i];

				ObjectReference temp = xpObjectReferenceToObjectReference(objectReference);

				output[i] = temp;
			}

			return output;
		}

		public static XPObjectReference[] objectReferenceArrayToXPObjectReferenceArray(ObjectReference[] input)
		{
			if(input == null)
				return null;

			XPObjectReference[] output = new XPObjectReference[input.Length];

			for(int i = 0; i < input.Length; i++)
			{
				ObjectReference objectReference = input[i];

				XPObjectReference temp = objectReferenceToXPObjectReference(objectReference);

				output[i] = temp;
			}

			return output;
		}

		public static WikiPage[] xpWikiPageArrayToWikiPageArray(XPWikiPage[] input)
		{
			if(input == null)
				return null;

			WikiPage[] output = new WikiPage[input.Length];

			for(int i = 0; i < input.Length; i++)
			{
				XPWikiPage message = input[i];

				WikiPage temp = xpWikiPageToWikiPage(message);

				output[i] = temp;
			}

			return output;
		}

		public static XPWikiPage[] wikiPageArrayToXPWikiPageArray(WikiPage[] input)
		{
			if(input == null)
				return null;

			XPWikiPage[] output = new XPWikiPage[input.Length];

			for(int i = 0; i < input.Length; i++)
			{
				WikiPage message = input[i];

				XPWikiPage temp = wikiPageToXPWikiPage(message);

				output[i] = temp;
			}

			return output;
		}


		// Attachment DTO methods
		public static Microsoft.Web.Services2.Attachments.Attachment xpBinaryContainerToBinaryContainer(com.dalrilia.remote.rat.XPBinaryContainer input)
		{
			// Casting to object first makes this a plain reference check that bypasses any ==
			// overload on the container type.
			if(!((object)input == null))
			{
				Microsoft.Web.Services2.Attachments.Attachment output = null;

				string name = input.getName();
				string contentType = input.getContentType();

				// The cast throws an InvalidCastException if the underlying object is not a
				// Stream. The stream is passed on as it is, and this method neither reads nor
				// closes it.
				System.IO.Stream inStream = (System.IO.Stream) input.retrieveInputStream().GetUnderlyingObject();

				// The attachment is typed by media type, using the container's content type.
				output = new Microsoft.Web.Services2.Dime.DimeAttachment(contentType, Microsoft.Web.Services2.Dime.TypeFormat.MediaType, inStream);

				return output;
			}
			else
			{
				return null;
			}
		}

		public static com.dalrilia.remote.rat.XPBinaryContainer binaryContainerToXPBinaryContainer(Microsoft.Web.Services2.Attachments.Attachment input)
		{
			if(!((object)input == null))
			{
				com.dalrilia.remote.rat.XPBinaryContainer output = null;

				// The attachment's Id becomes the container's name.
				string name = input.Id;
				string contentType = input.ContentType;

				System.IO.Stream inStream = input.Stream;

				// The attachment's stream is wrapped in an XPInputStream without being read here.
				output = new com.dalrilia.remote.rat.XPBinaryContainer(name, contentType, new com.dalrilia.openfoundation.io.XPInputStream(inStream));

				return output;
			}
			else
			{
				return null;
			}
		}

		//Time holders get sent as native DateTime values and then get wrapped
		public static object nativeObjectToXPObject(object input)
		{
			// For example, a boxed DateTime returns a new XPDateTime around it, while a string or
			// an int comes back as the same object.
			if(input == null)
			{
				return null;
			}
			else if(input is System.DateTime)
			{
				return new XPDateTime((System.DateTime)input);
			}
			else
			{
				return input;
			}
		}

		//Wrapped time holders must be unwrapped before being sent
		public static object xpObjectToNativeObject(object input)
		{
			// The inverse of nativeObjectToXPObject. An XPDateTime yields its underlying object,
			// and anything else, including a bare DateTime, is returned unchanged.
			if(input == null)
			{
				return null;
			}
			else if(input is XPDateTime)
			{
				return ((XPDateTime)input).GetUnderlyingObject();
			}
			else
			{
				return input;
			}
		}

		//Array of objects
		public static object[] nativeObjectArrayToXPObjectArray(object[] input)
		{
			if(input == null)
			{
				return null;
			}
			else
			{
				// A new array of equal length is built, so the caller's array is left as it is.
				// For example, {DateTime, "x", null} becomes {XPDateTime, "x", null}.
				object[] output = new object[input.Length];

				for(int i = 0; i < input.Length; i++)
				{
					output[i] = nativeObjectToXPObject(input[i]);
				}

				return output;
			}
		}

		public static object[] xpObjectArrayToNativeObjectArray(object[] input)
		{
			if(input == null)
			{
				return null;
			}
			else
			{
				// Mirrors the method above element by element, unwrapping each XPDateTime. Null
				// elements stay null.
				object[] output = new object[input.Length];

				for(int i = 0; i < input.Length; i++)
				{
					output[i] = xpObjectToNativeObject(input[i]);
				}

				return output;
			}
		}
	}
}

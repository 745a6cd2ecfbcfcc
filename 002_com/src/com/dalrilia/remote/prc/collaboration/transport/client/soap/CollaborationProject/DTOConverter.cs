namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject
{	
	/// <summary>
	/// <p>DTOConverter is an interface to call methods which can convert
	/// all class to/from DTOs.</p>
	/// 
	/// <p>Methods' signatures should be in the form of:<br />
	/// [HTTP Class/Interface] xpFilterToFilter([XP Class] input)<br />
	/// [XP Class] filterToXPFilter([HTTP Class/Interface] input)</p>
	/// </summary>	
	public sealed class DTOConverter
	{
		/// <summary>
		/// Private so the class can't be instantiated; every member is static.
		/// </summary>
		private DTOConverter()
		{
		}
		
		/// <summary>
		/// Converts an XPFilter object to a Filter object.
		/// </summary>
		/// <param name="input">XPFilter object to convert</param>
		/// <returns>Filter object after conversion</returns>
		public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Filter xpFilterToFilter(XPFilter input)
		{
			// Null in gives null out. Every converter in this class follows that rule, so a
			// missing nested object stays missing instead of becoming an empty one.
			if (input == null)
				return null;
			
			com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Filter retVal = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Filter();
			// Int32 can't hold null, so this is always a number, 0 when it was never set.
			retVal.maxResultsToReturn = input.getMaxResultsToReturn();
			// The sort order goes through the array converter, so a null orderBy stays null and
			// each element keeps its position.
			retVal.orderBy = xpQueryOrderArrayToQueryOrderArray(input.getOrderBy());
			retVal.restoreSecurity = input.isRestoreSecurity();
			return retVal;
		}
		
		/// <summary>
		/// Converts a Filter object to an XPFilter object.
		/// </summary>
		/// <param name="input">Filter object to convert</param>
		/// <returns>XPFilter object after conversion</returns>
		public static XPFilter filterToXPFilter(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Filter input)
		{
			if (input == null)
				return null;
			
			XPFilter retVal = new XPFilter();
			retVal.setMaxResultsToReturn(input.maxResultsToReturn);
			retVal.setOrderBy(queryOrderArrayToXPQueryOrderArray(input.orderBy));
			retVal.setRestoreSecurity(input.restoreSecurity);
			return retVal;
		}
		
		/// <summary>
		/// Converts an XPProject object to a Project object.
		/// </summary>
		/// <param name="input">XPProject object to convert</param>
		/// <returns>Project object after conversion</returns>
		public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project xpProjectToProject(XPProject input)
		{
			if (input == null)
				return null;
			
			com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project retVal = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project();
			// Date fields are typed object on the wire class. An XPDateTime is unwrapped to its
			// DateTime; any other value, null included, passes through unchanged.
			retVal.createdDate = xpObjectToNativeObject(input.getCreatedDate());
			retVal.description = input.getDescription();
			retVal.id = input.getId();
			retVal.lastModifiedDate = xpObjectToNativeObject(input.getLastModifiedDate());
			retVal.name = input.getName();
			retVal.ownerUserId = input.getOwnerUserId();
			retVal.projectFolderID = input.getProjectFolderID();
			retVal.startDate = xpObjectToNativeObject(input.getStartDate());
			retVal.statusId = input.getStatusId();
			retVal.url = input.getUrl();
			return retVal;
		}
		
		/// <summary>
		/// Converts a Project object to an XPProject object.
		/// </summary>
		/// <param name="input">Project object to convert</param>
		/// <returns>XPProject object after conversion</returns>
		public static XPProject projectToXPProject(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project input)
		{
			if (input == null)
				return null;
			
			XPProject retVal = new XPProject();
			// The reverse of the date handling above: a boxed DateTime is wrapped as XPDateTime,
			// and other values are passed on as they are.
			retVal.setCreatedDate(nativeObjectToXPObject(input.createdDate));
			retVal.setDescription(input.description);
			retVal.setId(input.id);
			retVal.setLastModifiedDate(nativeObjectToXPObject(input.lastModifiedDate));
			retVal.setName(input.name);
			retVal.setOwnerUserId(input.ownerUserId);
			retVal.setProjectFolderID(input.projectFolderID);
			retVal.setStartDate(nativeObjectToXPObject(input.startDate));
			retVal.setStatusId(input.statusId);
			retVal.setUrl(input.url);
			return retVal;
		}
		
		/// <summary>
		/// Converts an XPProjectFilter object to a ProjectFilter object.
		/// </summary>
		/// <param name="input">XPProjectFilter object to convert</param>
		/// <returns>ProjectFilter object after conversion</returns>
		public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.ProjectFilter xpProjectFilterToProjectFilter(XPProjectFilter input)
		{
			if (input == null)
				return null;
			
			com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.ProjectFilter retVal = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.ProjectFilter();
			// basicFilter uses xpFilterToFilter, so its null rule and nested orderBy conversion
			// apply here too.
			retVal.basicFilter = xpFilterToFilter(input.getBasicFilter());
			retVal.filterTypeId = input.getFilterTypeId();
			retVal.nameSearchText = input.getNameSearchText();
			return retVal;
		}
		
		/// <summary>
		/// Converts a ProjectFilter object to an XPProjectFilter object.
		/// </summary>
		/// <param name="input">ProjectFilter object to convert</param>
		/// <returns>XPProjectFilter object after conversion</returns>
		public static XPProjectFilter projectFilterToXPProjectFilter(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.ProjectFilter input)
		{
			if (input == null)
				return null;
			
			XPProjectFilter retVal = new XPProjectFilter();
			// basicFilter uses filterToXPFilter, so a null basic filter stays null and its sort
			// order is converted with it.
			retVal.setBasicFilter(filterToXPFilter(input.basicFilter));
			retVal.setFilterTypeId(input.filterTypeId);
			retVal.setNameSearchText(input.nameSearchText);
			return retVal;
		}
		
		/// <summary>
		/// Converts an XPQueryOrder object to a QueryOrder object.
		/// </summary>
		/// <param name="input">XPQueryOrder object to convert</param>
		/// <returns>QueryOrder object after conversion</returns>
		public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.QueryOrder xpQueryOrderToQueryOrder(XPQueryOrder input)
		{
			if (input == null)
				return null;
			
			com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.QueryOrder retVal = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.QueryOrder();
			retVal.fieldId = input.getFieldId();
			retVal.ascending = input.isAscending();
			return retVal;
		}
		
		/// <summary>
		/// Converts a QueryOrder object to an XPQueryOrder object.
		/// </summary>
		/// <param name="input">QueryOrder object to convert</param>
		/// <returns>XPQueryOrder object after conversion</returns>
		public static XPQueryOrder queryOrderToXPQueryOrder(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.QueryOrder input)
		{
			if (input == null)
				return null;
			
			XPQueryOrder retVal = new XPQueryOrder();
			retVal.setFieldId(input.fieldId);
			retVal.setAscending(input.ascending);
			return retVal;
		}
		
		/// <summary>
		/// Converts an array of XPFilter objects to an array of Filter objects.
		/// </summary>
		/// <param name="input">XPFilter array to convert</param>
		/// <returns>Filter array after conversion</returns>
		public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Filter[] xpFilterArrayToFilterArray(XPFilter[] input)
		{
			if (input == null)
				return null;
			
			// The output has the input's length and each slot comes from the same index. A null
			// element becomes a null element, and an empty array gives an empty array, not null.
			com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Filter[] retVal = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Filter[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				XPFilter curInput = input[i];
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Filter curOutput = xpFilterToFilter(curInput);
				retVal[i] = curOutput;
			}
			return retVal;
		}
		
		/// <summary>
		/// Converts an array of Filter objects to an array of XPFilter objects.
		/// </summary>
		/// <param name="input">Filter array to convert</param>
		/// <returns>XPFilter array after conversion</returns>
		public static XPFilter[] filterArrayToXPFilterArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Filter[] input)
		{
			if (input == null)
				return null;
			
			// Same shape rule as the other array converters: length and order are kept and null
			// elements stay null.
			XPFilter[] retVal = new XPFilter[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Filter curInput = input[i];
				XPFilter curOutput = filterToXPFilter(curInput);
				retVal[i] = curOutput;
			}
			return retVal;
		}
		
		/// <summary>
		/// Converts an array of XPProject objects to an array of Project objects.
		/// </summary>
		/// <param name="input">XPProject array to convert</param>
		/// <returns>Project array after conversion</returns>
		public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project[] xpProjectArrayToProjectArray(XPProject[] input)
		{
			if (input == null)
				return null;
			
			// Same shape rule: length and order are kept, and a null project in the array stays
			// null.
			com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project[] retVal = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				XPProject curInput = input[i];
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project curOutput = xpProjectToProject(curInput);
				retVal[i] = curOutput;
			}
			return retVal;
		}
		
		/// <summary>
		/// Converts an array of Project objects to an array of XPProject objects.
		/// </summary>
		/// <param name="input">Project array to convert</param>
		/// <returns>XPProject array after conversion</returns>
		public static XPProject[] projectArrayToXPProjectArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project[] input)
		{
			if (input == null)
				return null;
			
			XPProject[] retVal = new XPProject[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project curInput = input[i];
				XPProject curOutput = projectToXPProject(curInput);
				retVal[i] = curOutput;
			}
			return retVal;
		}
		
		/// <summary>
		/// Converts an array of XPProjectFilter objects to an array of ProjectFilter objects.
		/// </summary>
		/// <param name="input">XPProjectFilter array to convert</param>
		/// <returns>ProjectFilter array after conversion</returns>
		public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.ProjectFilter[] xpProjectFilterArrayToProjectFilterArray(XPProjectFilter[] input)
		{
			if (input == null)
				return null;
			
			com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.ProjectFilter[] retVal = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.ProjectFilter[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				XPProjectFilter curInput = input[i];
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.ProjectFilter curOutput = xpProjectFilterToProjectFilter(curInput);
				retVal[i] = curOutput;
			}
			return retVal;
		}
		
		/// <summary>
		/// Converts an array of ProjectFilter objects to an array of XPProjectFilter objects.
		/// </summary>
		/// <param name="input">ProjectFilter array to convert</param>
		/// <returns>XPProjectFilter array after conversion</returns>
		public static XPProjectFilter[] projectFilterArrayToXPProjectFilterArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.ProjectFilter[] input)
		{
			if (input == null)
				return null;
			
			XPProjectFilter[] retVal = new XPProjectFilter[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.ProjectFilter curInput = input[i];
				XPProjectFilter curOutput = projectFilterToXPProjectFilter(curInput);
				retVal[i] = curOutput;
			}
			return retVal;
		}
		
		/// <summary>
		/// Converts an array of XPQueryOrder objects to an array of QueryOrder objects.
		/// </summary>
		/// <param name="input">XPQueryOrder array to convert</param>
		/// <returns>QueryOrder array after conversion</returns>
		public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.QueryOrder[] xpQueryOrderArrayToQueryOrderArray(XPQueryOrder[] input)
		{
			if (input == null)
				return null;
			
			// Order matters here, since the position of each QueryOrder sets its sort priority;
			// the loop keeps every index as it is.
			com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.QueryOrder[] retVal = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.QueryOrder[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				XPQueryOrder curInput = input[i];
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.QueryOrder curOutput = xpQueryOrderToQueryOrder(curInput);
				retVal[i] = curOutput;
			}
			return retVal;
		}
		
		/// <summary>
		/// Converts an array of QueryOrder objects to an array of XPQueryOrder objects.
		/// </summary>
		/// <param name="input">QueryOrder array to convert</param>
		/// <returns>XPQueryOrder array after conversion</returns>
		public static XPQueryOrder[] queryOrderArrayToXPQueryOrderArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.QueryOrder[] input)
		{
			if (input == null)
				return null;
			
			XPQueryOrder[] retVal = new XPQueryOrder[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.QueryOrder curInput = input[i];
				XPQueryOrder curOutput = queryOrderToXPQueryOrder(curInput);
				retVal[i] = curOutput;
			}
			return retVal;
		}
		
		/// <summary>
		/// Converts an XPBinaryContainer object to a Attachment object.
		/// </summary>
		/// <param name="input">XPBinaryContainer object to convert</param>
		/// <returns>Attachment object after conversion</returns>
		public static Microsoft.Web.Services2.Attachments.Attachment xpBinaryContainerToBinaryContainer(com.dalrilia.remote.rat.XPBinaryContainer input)
		{
			if (input == null)
				return null;
			
			Microsoft.Web.Services2.Attachments.Attachment retVal = null;
			
			{				
				System.String name = input.getName();
				System.String contentType = input.getContentType();
				// The cast requires retrieveInputStream to return an XPInputStream; any other type
				// throws InvalidCastException here. The unwrapped System.IO.Stream is what the
				// attachment is given.
				System.IO.Stream inputStreamStream = ((com.dalrilia.openfoundation.io.XPInputStream) input.retrieveInputStream()).GetUnderlyingObject();
				// With TypeFormat.MediaType the content type is read as a MIME media type for the
				// DIME record.
				retVal = new Microsoft.Web.Services2.Dime.DimeAttachment(contentType, Microsoft.Web.Services2.Dime.TypeFormat.MediaType, inputStreamStream);
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Converts a Attachment object to an XPBinaryContainer object.
		/// </summary>
		/// <param name="input">Attachment object to convert</param>
		/// <returns>XPBinaryContainer object after conversion</returns>
		public static com.dalrilia.remote.rat.XPBinaryContainer binaryContainerToXPBinaryContainer(Microsoft.Web.Services2.Attachments.Attachment input)
		{
			if (input == null)
				return null;
			
			com.dalrilia.remote.rat.XPBinaryContainer retVal = null;
			
			{				
				// The attachment's Id is taken as the container name.
				System.String name = input.Id;
				System.String contentType = input.ContentType;
				System.IO.Stream inputStreamStream = input.Stream;
				// The attachment's raw stream is wrapped in a new XPInputStream for the container.
				retVal = new com.dalrilia.remote.rat.XPBinaryContainer(name, contentType, new com.dalrilia.openfoundation.io.XPInputStream(inputStreamStream));
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Converts .Net native types to the custom XP Java-like object wrappers.
		/// At present, this function converts:<br />
		/// DateTime --> XPDateTime<br />
		/// All others types return the input object without change.
		/// </summary>
		/// <param name="input">Object to convert</param>
		/// <returns>XP-compatible object</returns>
		public static object nativeObjectToXPObject(object input)
		{
			if (input == null)
				return null;

			// The test is on the boxed value, so only a real DateTime is wrapped; a date held as a
			// string, for example, passes through unchanged.
			if (input is System.DateTime)
			{
				// The unboxing cast cannot fail, because the type test above has just passed.
				return new com.dalrilia.openfoundation.util.XPDateTime((System.DateTime) input);
			}
			else
			{
				return input;
			}							 
		}
		
		/// <summary>
		/// Converts the custom XP Java-like object wrappers to default .Net native types.
		/// At present, this function converts:<br />
		/// XPDateTime --> DateTime<br />
		/// All others types return the input object without change.
		/// </summary>
		/// <param name="input">Wrapped object of input value</param>
		/// <returns>.Net Framework native object</returns>
		public static object xpObjectToNativeObject(object input)
		{
			if (input == null)
				return null;

			// Only XPDateTime is unwrapped; any other wrapper type comes back unchanged.
			if (input is com.dalrilia.openfoundation.util.XPDateTime)
			{
				return ((com.dalrilia.openfoundation.util.XPDateTime) input).GetUnderlyingObject();
			}
			else
			{
				return input;
			}

		}
		
		/// <summary>
		/// Array equivalent of native Object to XPObject wrapper conversion: native object[] to XPObject[].
		/// </summary>
		/// <param name="input">Native object array to convert</param>
		/// <returns>XPObject array after conversion</returns>
		public static object[] nativeObjectArrayToXPObjectArray(object[] input)
		{
			if (input == null)
				return null;
			
			// Element-wise conversion: same length and index, null elements stay null, and an
			// empty array gives an empty array.
			object[] retVal = new object[input.Length];
			for (int i = 0; i < input.Length; i++)
				retVal[i] = nativeObjectToXPObject(input[i]);

			return retVal;
		}
 		
		/// <summary>
		/// Array equivalent of XPObject to native Object wrapper conversion: XPObject[] to native object[].
		/// </summary>
		/// <param name="input">XPObject array to convert</param>
		/// <returns>Native object array after conversion</returns>
		public static object[] xpObjectArrayToNativeObjectArray(object[] input)
		{
			if (input == null)
				return null;
			
			object[] retVal = new object[input.Length];
			for (int i = 0; i < input.Length; i++)
				retVal[i] = xpObjectToNativeObject(input[i]);

			return retVal;
		}				
	}
	
	/// <summary>
	/// SoapType gives the encoded type name and namespace that XmlSerializer uses for this class in
	/// SOAP-encoded messages. This class has no members.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute("EncodedMultipleException", "http://www.dalrilia.com/xmlschemas/api/CollaborationProjectAPI.wsdl")] 
	public class EncodedMultipleException 
	{
	}
	
	[System.Xml.Serialization.SoapTypeAttribute("Filter", "http://www.dalrilia.com/xmlschemas/api/CollaborationProjectAPI.wsdl")] 
	public class Filter 
	{
		public System.Int32 maxResultsToReturn;
		
		public QueryOrder[] orderBy;
		
		public System.Boolean restoreSecurity;
	}
	
	[System.Xml.Serialization.SoapTypeAttribute("IllegalArgumentException", "http://www.dalrilia.com/xmlschemas/api/CollaborationProjectAPI.wsdl")] 
	public class IllegalArgumentException 
	{
	}
	
	[System.Xml.Serialization.SoapTypeAttribute("NullPointerException", "http://www.dalrilia.com/xmlschemas/api/CollaborationProjectAPI.wsdl")] 
	public class NullPointerException 
	{
	}
	
	[System.Xml.Serialization.SoapTypeAttribute("PermissionDeniedException", "http://www.dalrilia.com/xmlschemas/api/CollaborationProjectAPI.wsdl")] 
	public class PermissionDeniedException 
	{
	}
	
	[System.Xml.Serialization.SoapTypeAttribute("Project", "http://www.dalrilia.com/xmlschemas/api/CollaborationProjectAPI.wsdl")] 
	public class Project 
	{
		/// <summary>
		/// Typed object rather than DateTime. DTOConverter puts the unwrapped DateTime here and
		/// wraps it again as XPDateTime on the way out.
		/// </summary>
		public System.Object createdDate;
		
		public System.String description;
		
		public System.Int32 id;
		
		public System.Object lastModifiedDate;
		
		public System.String name;
		
		public System.Int32 ownerUserId;
		
		public System.Int32 projectFolderID;
		
		public System.Object startDate;
		
		public System.Int32 statusId;
		
		public System.String url;
	}
	
	[System.Xml.Serialization.SoapTypeAttribute("ProjectFilter", "http://www.dalrilia.com/xmlschemas/api/CollaborationProjectAPI.wsdl")] 
	public class ProjectFilter 
	{
		/// <summary>
		/// A nested Filter; DTOConverter converts it with the same null rule as a top-level filter.
		/// </summary>
		public Filter basicFilter;
		
		public System.Int32 filterTypeId;
		
		public System.String nameSearchText;
	}
	
	[System.Xml.Serialization.SoapTypeAttribute("QueryOrder", "http://www.dalrilia.com/xmlschemas/api/CollaborationProjectAPI.wsdl")] 
	public class QueryOrder 
	{
		public System.Boolean ascending;
		
		public System.Int32 fieldId;
	}
	
	[System.Xml.Serialization.SoapTypeAttribute("TransportException", "http://www.dalrilia.com/xmlschemas/api/CollaborationProjectAPI.wsdl")] 
	public class TransportException 
	{
	}
	
	[System.Xml.Serialization.SoapTypeAttribute("UndeclaredBackEndException", "http://www.dalrilia.com/xmlschemas/api/CollaborationProjectAPI.wsdl")] 
	public class UndeclaredBackEndException 
	{
	}
}

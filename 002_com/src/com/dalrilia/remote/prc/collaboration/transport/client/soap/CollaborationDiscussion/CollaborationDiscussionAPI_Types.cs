/*
 * Declares the SOAP-serializable data classes of the collaboration discussion service and a static
 * converter that maps each of them to and from its XP counterpart. Each single-object conversion
 * returns null for null input, builds a fresh target and copies fields one by one. Date fields
 * pass through nativeObjectToXPObject or xpObjectToNativeObject, and nested filters and orderings
 * go through their own converters, so a whole filter tree converts in one call. Array conversions
 * keep length and index order. Binary data moves between XP containers and DIME attachments by
 * content type and stream. The converter keeps no state between calls.
 */
using System;

using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;

using System.Security.Cryptography;
using System.IO;

using com.dalrilia.openfoundation;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.io;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.rat;
using Microsoft.Web.Services2.Attachments;
using Microsoft.Web.Services2.Dime;


namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion{
/// <summary>
/// Has no members and derives from object only, so it works as a SOAP type mapping and not as a
/// throwable .NET exception; the other field-less fault types below are the same.
/// </summary>
[System.Xml.Serialization.SoapTypeAttribute("CollaborationException", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class CollaborationException{
}

/// <summary>
/// The two date fields are typed object because the converter stores whatever
/// xpObjectToNativeObject yields: an unwrapped XPDateTime, or any other value unchanged.
/// </summary>
[System.Xml.Serialization.SoapTypeAttribute("Discussion", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class Discussion{
	public int containingProjectId;
	public object createdDate;
	public bool defaultSecurity;
	public string description;
	public string emailAddress;
	public int guestAccessLevel;
	public int id;
	public object lastModifiedDate;
	public int leaderAccessLevel;
	public int memberAccessLevel;
	/// <summary>
	/// The converter assigns this array in both directions with no per-element conversion.
	/// </summary>
	public int[] moderatorIds;
	public string name;
	public int ownerUserId;
	public string url;
}

/// <summary>
/// Wraps a single basic Filter; a null basicFilter stays null in both conversion directions.
/// </summary>
[System.Xml.Serialization.SoapTypeAttribute("DiscussionFilter", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class DiscussionFilter{
	public Filter basicFilter;
}

/// <summary>
/// parentId and indentationLevel are copied as plain ints; neither the converter nor this class
/// derives or checks them.
/// </summary>
[System.Xml.Serialization.SoapTypeAttribute("DiscussionMessage", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class DiscussionMessage{
	public bool approved;
	public string body;
	public int containingDiscussionId;
	public int containingProjectId;
	public object createdDate;
	public string description;
	public int id;
	public int indentationLevel;
	public object lastModifiedDate;
	public int ownerUserId;
	public int parentId;
	public string subject;
	public string url;
}

/// <summary>
/// discussionType and messageStatusType are ints passed through the converter unchanged.
/// </summary>
[System.Xml.Serialization.SoapTypeAttribute("DiscussionMessageFilter", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class DiscussionMessageFilter{
	public Filter basicFilter;
	public int discussionType;
	public int messageStatusType;
}

/// <summary>
/// Sealed, with a private constructor and only static members, so it can be neither instantiated
/// nor subclassed.
/// </summary>
public sealed class DTOConverter
{
  private DTOConverter() {}

  /// <summary>
  /// Copies every field one to one, with the boolean getter isDefaultSecurity feeding
  /// defaultSecurity. Both dates go through xpObjectToNativeObject, so an XPDateTime is unwrapped
  /// and any other value, including null, passes through as is.
  /// </summary>
  public static Discussion xpDiscussionToDiscussion(XPDiscussion input)
  {
    if (input == null) return null;
    
    Discussion output = new Discussion();

    output.containingProjectId = input.getContainingProjectId();
    output.createdDate = xpObjectToNativeObject(input.getCreatedDate());
    output.description = input.getDescription();
    output.emailAddress = input.getEmailAddress();
    output.guestAccessLevel = input.getGuestAccessLevel();
    output.id = input.getId();
    output.lastModifiedDate = xpObjectToNativeObject(input.getLastModifiedDate());
    output.leaderAccessLevel = input.getLeaderAccessLevel();
    output.memberAccessLevel = input.getMemberAccessLevel();
    output.moderatorIds = input.getModeratorIds();
    output.name = input.getName();
    output.ownerUserId = input.getOwnerUserId();
    output.url = input.getUrl();
    output.defaultSecurity = input.isDefaultSecurity();

    return output;
  }

  /// <summary>
  /// Inverse of xpDiscussionToDiscussion; a DateTime in either date field is wrapped in a new
  /// XPDateTime, while null or non-DateTime values are set as they are.
  /// </summary>
  public static XPDiscussion discussionToXPDiscussion(Discussion input)
  {
    if (input == null) return null;

    XPDiscussion output = new XPDiscussion();

    output.setContainingProjectId(input.containingProjectId);
    output.setCreatedDate(nativeObjectToXPObject(input.createdDate));
    output.setDescription(input.description);
    output.setEmailAddress(input.emailAddress);
    output.setGuestAccessLevel(input.guestAccessLevel);
    output.setId(input.id);
    output.setLastModifiedDate(nativeObjectToXPObject(input.lastModifiedDate));
    output.setLeaderAccessLevel(input.leaderAccessLevel);
    output.setMemberAccessLevel(input.memberAccessLevel);
    output.setModeratorIds(input.moderatorIds);
    output.setName(input.name);
    output.setOwnerUserId(input.ownerUserId);
    output.setUrl(input.url);
    output.setDefaultSecurity(input.defaultSecurity);

    return output;
  }

  /// <summary>
  /// The nested filter goes through xpFilterToFilter, so a missing basic filter yields a
  /// DiscussionFilter whose basicFilter is null rather than an exception.
  /// </summary>
  public static DiscussionFilter xpDiscussionFilterToDiscussionFilter(XPDiscussionFilter input)
  {
    if (input == null) return null;
    
    DiscussionFilter output = new DiscussionFilter();

    output.basicFilter = xpFilterToFilter(input.getBasicFilter());

    return output;
  }

  public static XPDiscussionFilter discussionFilterToXPDiscussionFilter(DiscussionFilter input)
  {
    if (input == null) return null;

    XPDiscussionFilter output = new XPDiscussionFilter();

    output.setBasicFilter(filterToXPFilter(input.basicFilter));

    return output;
  }

  /// <summary>
  /// The same pattern as the discussion mapping: dates are unwrapped through xpObjectToNativeObject
  /// and isApproved feeds approved.
  /// </summary>
  public static DiscussionMessage xpDiscussionMessageToDiscussionMessage(XPDiscussionMessage input)
  {
    if (input == null) return null;
    
    DiscussionMessage output = new DiscussionMessage();

    output.body = input.getBody();
    output.containingDiscussionId = input.getContainingDiscussionId();
    output.containingProjectId = input.getContainingProjectId();
    output.createdDate = xpObjectToNativeObject(input.getCreatedDate());
    output.description = input.getDescription();
    output.id = input.getId();
    output.indentationLevel = input.getIndentationLevel();
    output.lastModifiedDate = xpObjectToNativeObject(input.getLastModifiedDate());
    output.ownerUserId = input.getOwnerUserId();
    output.parentId = input.getParentId();
    output.subject = input.getSubject();
    output.url = input.getUrl();
    output.approved = input.isApproved();

    return output;
  }

  /// <summary>
  /// Dates are wrapped back through nativeObjectToXPObject; all other fields are copied directly.
  /// </summary>
  public static XPDiscussionMessage discussionMessageToXPDiscussionMessage(DiscussionMessage input)
  {
    if (input == null) return null;

    XPDiscussionMessage output = new XPDiscussionMessage();

    output.setBody(input.body);
    output.setContainingDiscussionId(input.containingDiscussionId);
    output.setContainingProjectId(input.containingProjectId);
    output.setCreatedDate(nativeObjectToXPObject(input.createdDate));
    output.setDescription(input.description);
    output.setId(input.id);
    output.setIndentationLevel(input.indentationLevel);
    output.setLastModifiedDate(nativeObjectToXPObject(input.lastModifiedDate));
    output.setOwnerUserId(input.ownerUserId);
    output.setParentId(input.parentId);
    output.setSubject(input.subject);
    output.setUrl(input.url);
    output.setApproved(input.approved);

    return output;
  }

  /// <summary>
  /// Converts the basic filter recursively and copies the two type codes unchanged.
  /// </summary>
  public static DiscussionMessageFilter xpDiscussionMessageFilterToDiscussionMessageFilter(XPDiscussionMessageFilter input)
  {
    if (input == null) return null;
    
    DiscussionMessageFilter output = new DiscussionMessageFilter();

    output.basicFilter = xpFilterToFilter(input.getBasicFilter());
    output.discussionType = input.getDiscussionType();
    output.messageStatusType = input.getMessageStatusType();

    return output;
  }

  /// <summary>
  /// Inverse of the method above; a null basicFilter becomes a null XP basic filter.
  /// </summary>
  public static XPDiscussionMessageFilter discussionMessageFilterToXPDiscussionMessageFilter(DiscussionMessageFilter input)
  {
    if (input == null) return null;

    XPDiscussionMessageFilter output = new XPDiscussionMessageFilter();

    output.setBasicFilter(filterToXPFilter(input.basicFilter));
    output.setDiscussionType(input.discussionType);
    output.setMessageStatusType(input.messageStatusType);

    return output;
  }

  /// <summary>
  /// orderBy is converted element by element through xpQueryOrderArrayToQueryOrderArray, so a null
  /// ordering stays null and an empty one stays empty; the limit and the security flag are copied
  /// directly.
  /// </summary>
  public static Filter xpFilterToFilter(XPFilter input)
  {
    if (input == null) return null;
    
    Filter output = new Filter();

    output.maxResultsToReturn = input.getMaxResultsToReturn();
    output.orderBy = xpQueryOrderArrayToQueryOrderArray(input.getOrderBy());
    output.restoreSecurity = input.isRestoreSecurity();

    return output;
  }

  /// <summary>
  /// Mirror of xpFilterToFilter; the XP filter receives a newly built XPQueryOrder array, not the
  /// QueryOrder array itself.
  /// </summary>
  public static XPFilter filterToXPFilter(Filter input)
  {
    if (input == null) return null;

    XPFilter output = new XPFilter();

    output.setMaxResultsToReturn(input.maxResultsToReturn);
    output.setOrderBy(queryOrderArrayToXPQueryOrderArray(input.orderBy));
    output.setRestoreSecurity(input.restoreSecurity);

    return output;
  }

  /// <summary>
  /// Copies the five identifying fields one to one with no conversion.
  /// </summary>
  public static ObjectReference xpObjectReferenceToObjectReference(XPObjectReference input)
  {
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
  /// Reverse of the method above, field for field.
  /// </summary>
  public static XPObjectReference objectReferenceToXPObjectReference(ObjectReference input)
  {
    if (input == null) return null;

    XPObjectReference output = new XPObjectReference();

    output.setClassID(input.classID);
    output.setMasterObjectID(input.masterObjectID);
    output.setName(input.name);
    output.setObjectID(input.objectID);
    output.setOwnerID(input.ownerID);

    return output;
  }

  /// <summary>
  /// isAscending feeds ascending; fieldId is copied as is.
  /// </summary>
  public static QueryOrder xpQueryOrderToQueryOrder(XPQueryOrder input)
  {
    if (input == null) return null;
    
    QueryOrder output = new QueryOrder();

    output.fieldId = input.getFieldId();
    output.ascending = input.isAscending();

    return output;
  }

  public static XPQueryOrder queryOrderToXPQueryOrder(QueryOrder input)
  {
    if (input == null) return null;

    XPQueryOrder output = new XPQueryOrder();

    output.setFieldId(input.fieldId);
    output.setAscending(input.ascending);

    return output;
  }

  /// <summary>
  /// Each array converter below follows the same scheme: the output has the input's length and each
  /// slot is filled by the matching single-item converter, so null entries stay null at the same
  /// index and an empty array gives an empty array. Example: [d1, null] becomes [converted d1,
  /// null].
  /// </summary>
  public static Discussion[] xpDiscussionArrayToDiscussionArray(XPDiscussion[] input)
  {
    if (input == null) return null;
    
    Discussion[] output = new Discussion[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      XPDiscussion value = input[i];
      Discussion outputValue = xpDiscussionToDiscussion(value);

      output[i] = outputValue;
    }

    return output;
  }

  /// <summary>
  /// Reverse direction of the array scheme above, using discussionToXPDiscussion per element.
  /// </summary>
  public static XPDiscussion[] discussionArrayToXPDiscussionArray(Discussion[] input)
  {
    if (input == null) return null;

    XPDiscussion[] output = new XPDiscussion[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      Discussion value = input[i];
      XPDiscussion outputValue = discussionToXPDiscussion(value);

      output[i] = outputValue;
    }

    return output;
  }

  public static DiscussionFilter[] xpDiscussionFilterArrayToDiscussionFilterArray(XPDiscussionFilter[] input)
  {
    if (input == null) return null;
    
    DiscussionFilter[] output = new DiscussionFilter[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      XPDiscussionFilter value = input[i];
      DiscussionFilter outputValue = xpDiscussionFilterToDiscussionFilter(value);

      output[i] = outputValue;
    }

    return output;
  }

  public static XPDiscussionFilter[] discussionFilterArrayToXPDiscussionFilterArray(DiscussionFilter[] input)
  {
    if (input == null) return null;

    XPDiscussionFilter[] output = new XPDiscussionFilter[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      DiscussionFilter value = input[i];
      XPDiscussionFilter outputValue = discussionFilterToXPDiscussionFilter(value);

      output[i] = outputValue;
    }

    return output;
  }

  /// <summary>
  /// Message arrays keep each message's position, so the order returned by the XP side is kept.
  /// </summary>
  public static DiscussionMessage[] xpDiscussionMessageArrayToDiscussionMessageArray(XPDiscussionMessage[] input)
  {
    if (input == null) return null;
    
    DiscussionMessage[] output = new DiscussionMessage[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      XPDiscussionMessage value = input[i];
      DiscussionMessage outputValue = xpDiscussionMessageToDiscussionMessage(value);

      output[i] = outputValue;
    }

    return output;
  }

  public static XPDiscussionMessage[] discussionMessageArrayToXPDiscussionMessageArray(DiscussionMessage[] input)
  {
    if (input == null) return null;

    XPDiscussionMessage[] output = new XPDiscussionMessage[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      DiscussionMessage value = input[i];
      XPDiscussionMessage outputValue = discussionMessageToXPDiscussionMessage(value);

      output[i] = outputValue;
    }

    return output;
  }

  public static DiscussionMessageFilter[] xpDiscussionMessageFilterArrayToDiscussionMessageFilterArray(XPDiscussionMessageFilter[] input)
  {
    if (input == null) return null;
    
    DiscussionMessageFilter[] output = new DiscussionMessageFilter[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      XPDiscussionMessageFilter value = input[i];
      DiscussionMessageFilter outputValue = xpDiscussionMessageFilterToDiscussionMessageFilter(value);

      output[i] = outputValue;
    }

    return output;
  }

  public static XPDiscussionMessageFilter[] discussionMessageFilterArrayToXPDiscussionMessageFilterArray(DiscussionMessageFilter[] input)
  {
    if (input == null) return null;

    XPDiscussionMessageFilter[] output = new XPDiscussionMessageFilter[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      DiscussionMessageFilter value = input[i];
      XPDiscussionMessageFilter outputValue = discussionMessageFilterToXPDiscussionMessageFilter(value);

      output[i] = outputValue;
    }

    return output;
  }

  public static Filter[] xpFilterArrayToFilterArray(XPFilter[] input)
  {
    if (input == null) return null;
    
    Filter[] output = new Filter[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      XPFilter value = input[i];
      Filter outputValue = xpFilterToFilter(value);

      output[i] = outputValue;
    }

    return output;
  }

  public static XPFilter[] filterArrayToXPFilterArray(Filter[] input)
  {
    if (input == null) return null;

    XPFilter[] output = new XPFilter[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      Filter value = input[i];
      XPFilter outputValue = filterToXPFilter(value);

      output[i] = outputValue;
    }

    return output;
  }

  public static ObjectReference[] xpObjectReferenceArrayToObjectReferenceArray(XPObjectReference[] input)
  {
    if (input == null) return null;
    
    ObjectReference[] output = new ObjectReference[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      XPObjectReference value = input[i];
      ObjectReference outputValue = xpObjectReferenceToObjectReference(value);

      output[i] = outputValue;
    }

    return output;
  }

  public static XPObjectReference[] objectReferenceArrayToXPObjectReferenceArray(ObjectReference[] input)
  {
    if (input == null) return null;

    XPObjectReference[] output = new XPObjectReference[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      ObjectReference value = input[i];
      XPObjectReference outputValue = objectReferenceToXPObjectReference(value);

      output[i] = outputValue;
    }

    return output;
  }

  /// <summary>
  /// Used by xpFilterToFilter for the orderBy field; position i of the result is the converted
  /// ordering at position i.
  /// </summary>
  public static QueryOrder[] xpQueryOrderArrayToQueryOrderArray(XPQueryOrder[] input)
  {
    if (input == null) return null;
    
    QueryOrder[] output = new QueryOrder[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      XPQueryOrder value = input[i];
      QueryOrder outputValue = xpQueryOrderToQueryOrder(value);

      output[i] = outputValue;
    }

    return output;
  }

  /// <summary>
  /// Used by filterToXPFilter, so the order of sort keys is kept across the conversion.
  /// </summary>
  public static XPQueryOrder[] queryOrderArrayToXPQueryOrderArray(QueryOrder[] input)
  {
    if (input == null) return null;

    XPQueryOrder[] output = new XPQueryOrder[input.Length];

    for (int i = 0; i < input.Length; i++)
    {
      QueryOrder value = input[i];
      XPQueryOrder outputValue = queryOrderToXPQueryOrder(value);

      output[i] = outputValue;
    }

    return output;
  }

  /// <summary>
  /// The cast to object forces a reference comparison, so any overloaded == on the type is
  /// bypassed. The attachment is built from the container's content type and the stream from
  /// retrieveInputStream().GetUnderlyingObject(), and TypeFormat.MediaType marks the type string as
  /// a media type.
  /// </summary>
  public static Attachment xpBinaryContainerToBinaryContainer(XPBinaryContainer input)
  {
    if ((object)input == null) return null;
    Attachment output = null;

    string id = input.getName();
    string contentType = input.getContentType();
    Stream stream = input.retrieveInputStream().GetUnderlyingObject();

    output = new DimeAttachment(contentType, TypeFormat.MediaType, stream);

    return output;
  }
  
  /// <summary>
  /// Takes id, content type and stream from the attachment and wraps the stream in an
  /// XPInputStream, so the XP container gets the attachment's id as its name.
  /// </summary>
  public static XPBinaryContainer binaryContainerToXPBinaryContainer(Attachment input)
  {
    if ((object)input == null) return null;
    XPBinaryContainer output = null;

    string id = input.Id;
    string contentType = input.ContentType;
    Stream stream = input.Stream;

    output = new XPBinaryContainer(id, contentType, new XPInputStream(stream));

    return output;
  }
  
    /// <summary>
    /// Only DateTime is wrapped. Example: a DateTime becomes a new XPDateTime, the string "abc"
    /// comes back as "abc", and null stays null.
    /// </summary>
    public static object nativeObjectToXPObject(object input)
    {
      if (input == null) 
              return null;
    if (input is DateTime) 
              return new XPDateTime((DateTime)input);
    else return input;
    }

    /// <summary>
    /// Inverse of nativeObjectToXPObject: only an XPDateTime is unwrapped through
    /// GetUnderlyingObject; every other value is returned unchanged.
    /// </summary>
    public static object xpObjectToNativeObject(object input)
    {
      if (input == null) 
              return null;
      if (input is XPDateTime) 
              return ((XPDateTime)input).GetUnderlyingObject();
      else return input;
    }

    /// <summary>
    /// Converts a fresh array element by element with nativeObjectToXPObject; length and positions
    /// are kept, and null slots stay null.
    /// </summary>
    public static object[] nativeObjectArrayToXPObjectArray(object[] input)
    {
      if (input == null) 
              return null;
    
    object[] output = new object[input.Length];

      for (int i=0; i<input.Length; i++) output[i] = nativeObjectToXPObject(input[i]);

      return output;
    }

    /// <summary>
    /// Element-wise inverse of the method above, with the same length and null handling.
    /// </summary>
    public static object[] xpObjectArrayToNativeObjectArray(object[] input)
  {
      if (input == null) 
              return null;
    
    object[] output = new object[input.Length];

      for (int i=0; i<input.Length; i++) output[i] = xpObjectToNativeObject(input[i]);

      return output;
  }
}

/// <summary>
/// maxResultsToReturn and restoreSecurity are copied directly by the converter; orderBy holds sort
/// keys whose array position is kept when converted.
/// </summary>
[System.Xml.Serialization.SoapTypeAttribute("Filter", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class Filter{
	public int maxResultsToReturn;
	public QueryOrder[] orderBy;
	public bool restoreSecurity;
}

[System.Xml.Serialization.SoapTypeAttribute("IllegalArgumentException", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class IllegalArgumentException{
}

[System.Xml.Serialization.SoapTypeAttribute("NameAlreadyInUseException", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class NameAlreadyInUseException{
}

[System.Xml.Serialization.SoapTypeAttribute("NullPointerException", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class NullPointerException{
}

/// <summary>
/// Every field is copied unchanged to and from XPObjectReference by the converter.
/// </summary>
[System.Xml.Serialization.SoapTypeAttribute("ObjectReference", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class ObjectReference{
	public int masterObjectID;
	public int objectID;
	public int classID;
	public string name;
	public int ownerID;
}

/// <summary>
/// fieldId picks the sort field and ascending the direction; both pass through the converter
/// unchanged.
/// </summary>
[System.Xml.Serialization.SoapTypeAttribute("QueryOrder", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class QueryOrder{
	public bool ascending;
	public int fieldId;
}

[System.Xml.Serialization.SoapTypeAttribute("TransportException", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class TransportException{
}

[System.Xml.Serialization.SoapTypeAttribute("UndeclaredBackEndException", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
public class UndeclaredBackEndException{
}
}

/*
 * Converts data between the client's XP types and the SOAP proxy types in both directions: single
 * base properties and data entry templates, arrays of both, binary containers and DIME
 * attachments, and loose values where only DateTime is wrapped or unwrapped. Template conversion
 * calls the property-array conversion, which calls the single-property conversion, so one call
 * converts a whole template tree. Every method maps null input to null output. The methods keep no
 * state and copy each field by plain assignment, so the order of calls does not matter.
 */
using System;
using System.IO;

using Microsoft.Web.Services2.Attachments;
using Microsoft.Web.Services2.Dime;

using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;

using com.dalrilia.remote.rat;

namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate
{
/// <summary>
/// Holds only static methods; each pair of methods is mirror-imaged, so a field added to one
/// direction must be added to the other too or it will be lost on a round trip.
/// </summary>
public sealed class DTOConverter
{
    private DTOConverter () {} // not instantiable
    
    /// <summary>
    /// Copies the five fields one to one with no checks or defaults, so null or empty strings pass
    /// through unchanged.
    /// </summary>
    public static com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.BaseProperty xpBasePropertyToBaseProperty (com.dalrilia.remote.prc.content.transport.client.XPBaseProperty input)
    {
        // A null input yields null rather than an empty object, which lets the array methods keep
        // null slots in place.
        if (input == null)
            return null;
        
        com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.BaseProperty output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.BaseProperty ();
        
        output.description = input.getDescription ();
        output.displayName = input.getDisplayName ();
        output.name = input.getName ();
        output.propertyType = input.getPropertyType ();
        output.selectionListUUID = input.getSelectionListUUID ();
        
        return output;
    }
    
    /// <summary>
    /// Reverse of xpBasePropertyToBaseProperty: reads the public fields and writes them through the
    /// setters.
    /// </summary>
    public static com.dalrilia.remote.prc.content.transport.client.XPBaseProperty basePropertyToXPBaseProperty (com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.BaseProperty input)
    {
        if (input == null)
            return null;
        
        com.dalrilia.remote.prc.content.transport.client.XPBaseProperty output = new com.dalrilia.remote.prc.content.transport.client.XPBaseProperty ();
        
        output.setDescription (input.description);
        output.setDisplayName (input.displayName);
        output.setName (input.name);
        output.setPropertyType (input.propertyType);
        output.setSelectionListUUID (input.selectionListUUID);
        
        return output;
    }
    
    /// <summary>
    /// Copies the scalar fields directly and converts the nested property array through
    /// xpBasePropertyArrayToBasePropertyArray.
    /// </summary>
    public static com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.DataEntryTemplate xpDataEntryTemplateToDataEntryTemplate (com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate input)
    {
        if (input == null)
            return null;
        
        com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.DataEntryTemplate output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.DataEntryTemplate ();
        
        output.attachedPresentationTemplateUUID = input.getAttachedPresentationTemplateUUID ();
        output.containingFolderUUID = input.getContainingFolderUUID ();
        output.name = input.getName ();
        // A null property array stays null and is not turned into an empty array.
        output.properties = xpBasePropertyArrayToBasePropertyArray (input.getProperties ());
        output.uuid = input.getUuid ();
        
        return output;
    }
    
    /// <summary>
    /// Reverse of xpDataEntryTemplateToDataEntryTemplate; the properties go through
    /// basePropertyArrayToXPBasePropertyArray.
    /// </summary>
    public static com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate dataEntryTemplateToXPDataEntryTemplate (com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.DataEntryTemplate input)
    {
        if (input == null)
            return null;
        
        com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate output = new com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate ();
        
        output.setAttachedPresentationTemplateUUID (input.attachedPresentationTemplateUUID);
        output.setContainingFolderUUID (input.containingFolderUUID);
        output.setName (input.name);
        output.setProperties (basePropertyArrayToXPBasePropertyArray (input.properties));
        output.setUuid (input.uuid);
        
        return output;
    }
    
    /// <summary>
    /// Builds a new array of the same length and converts each slot at the same index. For example,
    /// an input of [p, null, q] becomes [p', null, q'], and an empty array becomes an empty array.
    /// </summary>
    public static com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.BaseProperty[] xpBasePropertyArrayToBasePropertyArray (com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[] input)
    {
        if (input == null)
            return null;
        
        com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.BaseProperty[] output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.BaseProperty [input.Length];
        
        for (int i = 0; i < input.Length; ++i)
        {
            com.dalrilia.remote.prc.content.transport.client.XPBaseProperty toConvert = input [i];
            com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.BaseProperty convertedVal = xpBasePropertyToBaseProperty (toConvert);
            output [i] = convertedVal;
        }
        
        return output;
    }
    
    public static com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[] basePropertyArrayToXPBasePropertyArray (com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.BaseProperty[] input)
    {
        if (input == null)
            return null;
        
        com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[] output = new com.dalrilia.remote.prc.content.transport.client.XPBaseProperty [input.Length];
        
        for (int i = 0; i < input.Length; ++i)
        {
            com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.BaseProperty toConvert = input [i];
            com.dalrilia.remote.prc.content.transport.client.XPBaseProperty convertedVal = basePropertyToXPBaseProperty (toConvert);
            output [i] = convertedVal;
        }
        
        return output;
    }
    
    /// <summary>
    /// Same index-for-index pattern as the property arrays; each element goes through the
    /// single-template converter, so nested properties are converted as well.
    /// </summary>
    public static com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.DataEntryTemplate[] xpDataEntryTemplateArrayToDataEntryTemplateArray (com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate[] input)
    {
        if (input == null)
            return null;
        
        com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.DataEntryTemplate[] output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.DataEntryTemplate [input.Length];
        
        for (int i = 0; i < input.Length; ++i)
        {
            com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate toConvert = input [i];
            com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.DataEntryTemplate convertedVal = xpDataEntryTemplateToDataEntryTemplate (toConvert);
            output [i] = convertedVal;
        }
        
        return output;
    }
    
    public static com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate[] dataEntryTemplateArrayToXPDataEntryTemplateArray (com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.DataEntryTemplate[] input)
    {
        if (input == null)
            return null;
        
        com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate[] output = new com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate [input.Length];
        
        for (int i = 0; i < input.Length; ++i)
        {
            com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate.DataEntryTemplate toConvert = input [i];
            com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate convertedVal = dataEntryTemplateToXPDataEntryTemplate (toConvert);
            output [i] = convertedVal;
        }
        
        return output;
    }
    
    /// <summary>
    /// Wraps the container's stream in a DIME attachment without reading it, so the stream must
    /// still be open and positioned where sending should start.
    /// </summary>
    public static Attachment xpBinaryContainerToBinaryContainer (XPBinaryContainer input)
    {
        if (input == null)
            return null;
        
        Attachment output = null;
        
        string name = input.getName ();
        string contentType = input.getContentType ();
        // Unwraps the XPInputStream to reach the underlying .NET Stream that the attachment needs.
        Stream inputStream = input.retrieveInputStream ().GetUnderlyingObject ();
        
        // TypeFormat.MediaType tells DIME to treat contentType as a MIME media type such as
        // "image/png".
        output = new DimeAttachment (contentType, TypeFormat.MediaType, inputStream);
        
        return output;
    }
    
    /// <summary>
    /// Builds an XPBinaryContainer from an attachment, using the attachment's Id as the container
    /// name.
    /// </summary>
    public static XPBinaryContainer binaryContainerToXPBinaryContainer (Attachment input)
    {
        if (input == null)
            return null;
        
        XPBinaryContainer output = null;
        
        string name = input.Id;
        string contentType = input.ContentType;
        Stream inputStream = input.Stream;
        
        // The attachment's stream is wrapped as-is in an XPInputStream and is not read or copied
        // here.
        output = new XPBinaryContainer (name, contentType, new XPInputStream (inputStream));
        
        return output;
    }
    
    /// <summary>
    /// Only DateTime gets special handling: for example, a boxed DateTime becomes an XPDateTime,
    /// while a boxed int 5 or a string comes back as the same object.
    /// </summary>
    public static object nativeObjectToXPObject (object input)
    {
        if (input == null)
            return null;
        
        if (input is DateTime)
            return new XPDateTime ((DateTime)input);
        else
            return input;
    }

    public static object xpObjectToNativeObject (object input)
    {
        if (input == null)
            return null;
        
        // Inverse of nativeObjectToXPObject: an XPDateTime is unwrapped to its DateTime, and every
        // other value is returned unchanged.
        if (input is XPDateTime)
            return ((XPDateTime)input).GetUnderlyingObject ();
        else
            return input;
    }
    
    /// <summary>
    /// Produces a new array of the same length in which each element is converted on its own, so
    /// mixed arrays such as [DateTime, "x", null] become [XPDateTime, "x", null].
    /// </summary>
    public static object[] nativeObjectArrayToXPObjectArray (object[] input)
    {
        if (input == null)
            return null;
        
        {
            object[] output = new object[input.Length];
            
            for (int i = 0; i < input.Length; ++i)
                output [i] = nativeObjectToXPObject (input [i]);
            
            return output;
        }
    }
    
    /// <summary>
    /// Element-wise inverse of nativeObjectArrayToXPObjectArray; the input array itself is not
    /// changed.
    /// </summary>
    public static object[] xpObjectArrayToNativeObjectArray (object[] input)
    {
        if (input == null)
            return null;
        
        {
            object[] output = new object[input.Length];
            
            for (int i = 0; i < input.Length; ++i)
                output [i] = xpObjectToNativeObject (input [i]);
            
            return output;
        }
    }
}
}

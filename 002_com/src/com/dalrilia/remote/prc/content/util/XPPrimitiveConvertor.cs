/*
 * Type-checked unboxing helpers. Each get method accepts an object and tests its exact runtime
 * type with is. A match is converted through XPConvert; anything else throws an internal
 * XPException whose message starts with "Internal inconsistency.". A null value fails every test
 * and so always throws. The toBoxed overloads return their argument unchanged.
 */
using System; 
using com.dalrilia.openfoundation.util; 

namespace com.dalrilia.remote.prc.content.util 
{ 
    public class XPPrimitiveConvertor 
    {
        public XPPrimitiveConvertor() 
        {
        }
        
        // If the primitive types were properly boxed (i.e..Integer object would be required where the
        // primitive int is returned), then this class isn't needed. Until that change can be made, these simple
        // boxing methods added here.

        public static int toBoxed(int primitive) 
        {
            return primitive;
        }
        
        public static bool toBoxed(bool primitive) 
        {
            return primitive;
        }

        public static double toBoxed(double primitive) 
        {
            return primitive;
        }

        /// <summary>
        /// The failing value is appended to the message, so a null shows as nothing after the
        /// colon.
        /// </summary>
        public static string getStringValue(object value) 
        {
            if (value is string) 
                return XPConvert.ToString(value);
            else 
                throw XPProceduralExceptionTranslationPolicy.createInternalException("Value is not of type String : " + value);
	    }
		
        public static int getIntValue(object value) 
        {
		    // Only a boxed Int32 passes: a boxed long or short holding 5 is rejected.
		    if (value is System.Int32) 
			    return XPConvert.ToInteger(value);
		    else 
                throw XPProceduralExceptionTranslationPolicy.createInternalException("Value is not of type integer: " + value);
	    }

        public static bool getBooleanValue(object value) 
        {
		    if (value is bool)
			    return XPConvert.ToBoolean(value);
		    else 
                throw XPProceduralExceptionTranslationPolicy.createInternalException("Value is not of type boolean: " + value);
	    }
        
        public static double getDoubleValue(object value) 
        { 
            if (value is double) 
                return XPConvert.ToDouble(value);
            else
                throw XPProceduralExceptionTranslationPolicy.createInternalException("Value is not of type double: " + value);
        }

        public static string[] getStrings(object value) 
        {
		    // The same array reference is returned, not a copy, so changes the caller makes reach
		    // the original.
		    if (value is string[]) 
            {
			    string[] strings = ((string[])value);
			    return strings;
		    }
            else 
                throw XPProceduralExceptionTranslationPolicy.createInternalException("Value is not of type string array: " + value);
	    }
 
    }

} 

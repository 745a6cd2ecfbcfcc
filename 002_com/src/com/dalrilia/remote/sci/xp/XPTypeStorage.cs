/*
 * Fixed set of two storage kinds, integer and string, built as a type-safe enum. The private
 * constructor records each instance in a static array, and parse returns the instance whose code
 * string matches.
 */
using System; 
 

/// <summary> 
/// To Create an instance of this class, you call one of the predefined static variables. 
/// </summary> 

namespace com.dalrilia.remote.sci.xp { 
  public class XPTypeStorage { 

    /// <summary>
    /// Must equal the number of static instances below, or registration overflows the array.
    /// </summary>
    private const int totalEnums = 2; 

    private static int enumCount = 0; 

    /// <summary>
    /// Declared before the instances, so it already exists when their initializers run in textual
    /// order.
    /// </summary>
    private static XPTypeStorage[] enums = new XPTypeStorage[totalEnums]; 


    private string code; 

    /// <summary> 
    /// Constructor 
    /// 
    /// </summary> 
    private XPTypeStorage(System.String code) { 
      this.code = code; 
      enums[enumCount] = this; 
      ++enumCount; 
    } 

    /// <summary>
    /// Matching is a case-sensitive string Equals, and the first match wins; null is returned when
    /// no code matches.
    /// </summary>
    public static XPTypeStorage parse(System.String val) { 
      XPTypeStorage ret = null; 
      for (int i = 0; i < enums.Length; ++i) { 
        if (enums[i].code.Equals(val)) { 
          ret = enums[i]; 
          break; 
        } 
      } 
      return ret; 
    } 
    public virtual System.String getCode() { 
      return this.code; 
    } 

    public static XPTypeStorage STORAGE_INTEGER = new XPTypeStorage(XPConstants.STORAGE_INTEGER); 
    public static XPTypeStorage STORAGE_STRING = new XPTypeStorage(XPConstants.STORAGE_STRING); 


  } 
} 

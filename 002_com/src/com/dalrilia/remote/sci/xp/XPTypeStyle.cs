/*
 * Fixed set of two styles, normal and important, built as a type-safe enum. The private
 * constructor registers each instance in a static array, and parse finds an instance by its code
 * string.
 */
using System; 
 

/// <summary> 
/// To Create an instance of this class, you call one of the predefined static variables. 
/// </summary> 

namespace com.dalrilia.remote.sci.xp { 
  public class XPTypeStyle { 

    /// <summary>
    /// Must equal the number of static instances below, or registration overflows the array.
    /// </summary>
    private const int totalEnums = 2; 

    private static int enumCount = 0; 

    /// <summary>
    /// Declared before the instances so that it exists when their textual-order initializers
    /// register them.
    /// </summary>
    private static XPTypeStyle[] enums = new XPTypeStyle[totalEnums]; 


    private string code; 

    /// <summary> 
    /// Constructor 
    /// 
    /// </summary> 
    private XPTypeStyle(System.String code) { 
      this.code = code; 
      enums[enumCount] = this; 
      ++enumCount; 
    } 
    /// <summary>
    /// Returns the first instance whose code equals val exactly, or null when none matches.
    /// </summary>
    public static XPTypeStyle parse(System.String val) { 
      XPTypeStyle ret = null; 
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

    public static XPTypeStyle STYLE_NORMAL = new XPTypeStyle(XPConstants.STYLE_NORMAL); 
    public static XPTypeStyle STYLE_IMPORTANT = new XPTypeStyle(XPConstants.STYLE_IMPORTANT); 


  } 
} 

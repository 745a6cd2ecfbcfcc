/*
 * Adapts a generic search result to ISearchResult, reading its fields by Field key. Each field
 * method unwraps the Field to its underlying XPField and asks the wrapped result. It then turns
 * the layer's exceptions into .NET ones: illegal arguments become ArgumentException and class-cast
 * failures become InvalidCastException. GetFields builds Field objects back from the layer's
 * fields through Field.GetNativeField, and PortalSearchResultWrapper extends this class with
 * portal getters.
 */
using System;
using System.Collections;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.search.xp;
using XPField = com.dalrilia.remote.prc.search.xp.XPField;

using Result = Dalrilia.Remote.PRC.Search;
using com.dalrilia.openfoundation.util;

namespace Dalrilia.Remote.PRC.Search {
  /// <summary>
  /// Represents a specific search result and metadata fields. Contains 
  /// methods to retrieve the generic fields.
  /// </summary>
  internal class SearchResultWrapper : ISearchResult {
    private IXPSearchResult wrappedInterface;
    internal SearchResultWrapper (IXPSearchResult wrappedInterface) {
      this.wrappedInterface = wrappedInterface;
    }
    internal object getUnderlyingObject(){
      return wrappedInterface;
    }

    /// <summary>
    /// Walks the wrapped enumerator once and copies every field into a new list before returning,
    /// mapping each through Field.GetNativeField. That method accepts only the exact XPPortalField
    /// or XPDalriliaField types and throws a plain Exception for any other, so one unexpected field
    /// fails the whole call.
    /// </summary>
    public IEnumerator GetFields(){
      IXPEnumerator cacheEnum = wrappedInterface.getFields();
      XPArrayList newCache = new XPArrayList();
      while (cacheEnum.MoveNext()) {
        XPField field = (XPField)cacheEnum.GetCurrent();
        Result.Field newObject = Result.Field.GetNativeField(field);
        newCache.Add(newObject);
      }
      IXPEnumerator newEnum = newCache.GetEnumerator();
      IEnumerator retVal = new XPEnumeratorWrapper(newEnum);
      return retVal;
    }

    public Boolean FieldExists(Result.Field field) {
      XPField xpField = field.getUnderlyingObject();
      bool xpBool = wrappedInterface.fieldExists(xpField);
      Boolean retVal = xpBool;
      return retVal;
    }

    public string GetFieldAsString(Result.Field field) {
      // A null field throws NullReferenceException at the unwrap, and no catch clause below
      // translates it.
      try {
        XPField xpField = field.getUnderlyingObject();
        System.String xpStr = wrappedInterface.getFieldAsString(xpField);
        String retVal = xpStr;
        return retVal;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }

    public int GetFieldAsInt(Result.Field field) {
      try {
        XPField xpField = field.getUnderlyingObject();
        int xpInt = wrappedInterface.getFieldAsInt(xpField);
        int retVal = xpInt;
        return retVal;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      } catch (XPClassCastException ex) {
        throw new System.InvalidCastException(ex.GetMessage());
      }
    }

    public float GetFieldAsFloat(Result.Field field) {
      try {
        XPField xpField = field.getUnderlyingObject();
        float xpFloat = wrappedInterface.getFieldAsFloat(xpField);
        float retVal = xpFloat;
        return retVal;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      } catch (XPClassCastException ex) {
        throw new System.InvalidCastException(ex.GetMessage());
      }
    }

    public DateTime GetFieldAsDate(Result.Field field) {
      try {
        XPField xpField = field.getUnderlyingObject();
        XPDateTime xpDate = wrappedInterface.getFieldAsDate(xpField);
        // The cast unboxes the converter's result directly, so a result that is not a DateTime
        // fails at this cast, outside the XP exception translation.
        DateTime retVal = (DateTime)XP2NativeConverter.Convert(xpDate);
        return retVal;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      } catch (XPClassCastException ex) {
        throw new System.InvalidCastException(ex.GetMessage());
      }
    }

    /// <summary>
    /// Only illegal arguments are translated here, and no type check is made, so the caller gets
    /// whatever native type XP2NativeConverter yields.
    /// </summary>
    public object GetFieldAsObject(Result.Field field) {
      try {
        XPField xpField = field.getUnderlyingObject();
        Object xpObj = wrappedInterface.getFieldAsObject(xpField);
        Object retVal = XP2NativeConverter.Convert(xpObj);
        return retVal;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }
    /// <summary>
    /// Overrides the default method to return a rendering of the
    /// wrapped search result.
    /// </summary>
    public override string ToString() {
      return wrappedInterface.ToString();
    }
  }
}

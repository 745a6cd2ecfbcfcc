/*
 * Adapts one row of an IXPObjectQuery result to IObjectQueryRow. GetName, GetID and GetObjectClass
 * read straight through with no exception mapping. The other column getters, and every lookup by
 * ObjectProperty, turn XPPropertyNotRequestedException into PropertyNotRequestedException. The
 * typed property getters also turn XPClassCastException into InvalidCastException. GetExtendedData
 * also catches URL and remote failures. In each mapping only the message of the original exception
 * is kept, except in the portal case.
 */
namespace Dalrilia.Remote.PRC {
  
  internal class ObjectQueryRowWrapper : IObjectQueryRow {
    com.dalrilia.remote.prc.xp.IXPObjectQueryRow wrappedInterface;

    internal ObjectQueryRowWrapper(com.dalrilia.remote.prc.xp.IXPObjectQueryRow wrappedInterface){ this.wrappedInterface = wrappedInterface; }

		internal object getUnderlyingObject() { return wrappedInterface; }

    /// <summary>
    /// No catch, so anything getName throws passes through as is.
    /// </summary>
    public string GetName() {
      string _tmp_retValue = wrappedInterface.getName();
      string _retValue = _tmp_retValue;
      return _retValue;
    }

    public string GetDescription() {
      try{
        string _tmp_retValue = wrappedInterface.getDescription();
        string _retValue = _tmp_retValue;
        return _retValue;
      }catch(com.dalrilia.remote.prc.xp.XPPropertyNotRequestedException e){
        throw new PropertyNotRequestedException(e.GetMessage());
      }
    }

    public int GetID() {
      int _tmp_retValue = wrappedInterface.getID();
      int _retValue = _tmp_retValue;
      return _retValue;
    }

    /// <summary>
    /// The enum comes from a plain cast of toInteger, so ObjectClass members must use the same
    /// integers as XPObjectClass. An unmatched code gives an enum value with no named member rather
    /// than an exception. A null XPObjectClass fails with NullReferenceException here.
    /// </summary>
    public ObjectClass GetObjectClass() {
      com.dalrilia.remote.prc.xp.XPObjectClass _tmp_retValue = wrappedInterface.getObjectClass();
      ObjectClass _retValue = (ObjectClass)_tmp_retValue.toInteger();
      return _retValue;
    }

    /// <summary>
    /// Unlike the ObjectWrapper version, this getter can report that the column was not requested.
    /// </summary>
    public int GetParentFolderID() {
      try{
        int _tmp_retValue = wrappedInterface.getParentFolderID();
        int _retValue = _tmp_retValue;
        return _retValue;
      }catch(com.dalrilia.remote.prc.xp.XPPropertyNotRequestedException e){
        throw new PropertyNotRequestedException(e.GetMessage());
      }
    }

    /// <summary>
    /// The XPDateTime goes through the converter, so the caller receives object and must cast it to
    /// the date type that the converter produces.
    /// </summary>
    public object GetLastModified() {
      try{
        com.dalrilia.openfoundation.util.XPDateTime _tmp_retValue = wrappedInterface.getLastModified();
        object _retValue = com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.remote.prc.xp.XPPropertyNotRequestedException e){
        throw new PropertyNotRequestedException(e.GetMessage());
      }
    }

    public object GetCreated() {
      try{
        com.dalrilia.openfoundation.util.XPDateTime _tmp_retValue = wrappedInterface.getCreated();
        object _retValue = com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.remote.prc.xp.XPPropertyNotRequestedException e){
        throw new PropertyNotRequestedException(e.GetMessage());
      }
    }

    public int GetOwner() {
      try{
        int _tmp_retValue = wrappedInterface.getOwner();
        int _retValue = _tmp_retValue;
        return _retValue;
      }catch(com.dalrilia.remote.prc.xp.XPPropertyNotRequestedException e){
        throw new PropertyNotRequestedException(e.GetMessage());
      }
    }

    /// <summary>
    /// A null prop fails with NullReferenceException on GetUnderlyingProperty. That happens inside
    /// the try but is not caught, so it reaches the caller unmapped. Two distinct failures are
    /// mapped: a column that was not requested, and a value that is not a string.
    /// </summary>
    public string GetStringValue(ObjectProperty prop) {
      try{
        com.dalrilia.remote.prc.procedural.xp.XPObjectProperty _tmp_prop = prop.GetUnderlyingProperty();
        string _tmp_retValue = wrappedInterface.getStringValue(_tmp_prop);
        return _tmp_retValue;
      }catch(com.dalrilia.remote.prc.xp.XPPropertyNotRequestedException e){
        throw new PropertyNotRequestedException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.util.XPClassCastException e){
        throw new System.InvalidCastException(e.GetMessage());
      }
    }

    /// <summary>
    /// Same mapping as GetStringValue. The XPInteger result then goes through the converter, so
    /// callers get object.
    /// </summary>
    public object GetIntegerValue(ObjectProperty prop) {
      try{
        com.dalrilia.remote.prc.procedural.xp.XPObjectProperty _tmp_prop = prop.GetUnderlyingProperty();
        com.dalrilia.openfoundation.extension.XPInteger _tmp_retValue = wrappedInterface.getIntegerValue(_tmp_prop);
        object _retValue = com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.remote.prc.xp.XPPropertyNotRequestedException e){
        throw new PropertyNotRequestedException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.util.XPClassCastException e){
        throw new System.InvalidCastException(e.GetMessage());
      }
    }

    /// <summary>
    /// Same two mappings. The XPDateTime is converted, and the result is returned as object.
    /// </summary>
    public object GetDateValue(ObjectProperty prop) {
      try{
        com.dalrilia.remote.prc.procedural.xp.XPObjectProperty _tmp_prop = prop.GetUnderlyingProperty();
        com.dalrilia.openfoundation.util.XPDateTime _tmp_retValue = wrappedInterface.getDateValue(_tmp_prop);
        object _retValue = com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.remote.prc.xp.XPPropertyNotRequestedException e){
        throw new PropertyNotRequestedException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.util.XPClassCastException e){
        throw new System.InvalidCastException(e.GetMessage());
      }
    }

    /// <summary>
    /// This method does not copy the array. The caller gets the same reference that
    /// getIntArrayValue returned.
    /// </summary>
    public int[] GetIntArrayValue(ObjectProperty prop) {
      try{
        com.dalrilia.remote.prc.procedural.xp.XPObjectProperty _tmp_prop = prop.GetUnderlyingProperty();
        int[] _tmp_retValue = wrappedInterface.getIntArrayValue(_tmp_prop);
        return _tmp_retValue;
      }catch(com.dalrilia.remote.prc.xp.XPPropertyNotRequestedException e){
        throw new PropertyNotRequestedException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.util.XPClassCastException e){
        throw new System.InvalidCastException(e.GetMessage());
      }
    }

    /// <summary>
    /// Only the not-requested case is mapped. No type is asked for here, so a class-cast mapping
    /// does not apply.
    /// </summary>
    public object GetValue(ObjectProperty prop) {
      try{
        com.dalrilia.remote.prc.procedural.xp.XPObjectProperty _tmp_prop = prop.GetUnderlyingProperty();
        object _tmp_retValue = wrappedInterface.getValue(_tmp_prop);
        object _retValue = com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.remote.prc.xp.XPPropertyNotRequestedException e){
        throw new PropertyNotRequestedException(e.GetMessage());
      }
    }

    /// <summary>
    /// A null from below stays null. Otherwise each call builds a new ExtendedDataWrapper over the
    /// returned data.
    /// </summary>
    public Dalrilia.Remote.PRC.IExtendedData GetExtendedData() {
      try{
        com.dalrilia.remote.prc.xp.IXPExtendedData _tmp_retValue = wrappedInterface.getExtendedData();
        Dalrilia.Remote.PRC.IExtendedData _retValue = (_tmp_retValue == null) ? null : new ExtendedDataWrapper(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPMalformedURLException e){
        // Only the message survives. The URL failure becomes a System.Web.HttpException with no
        // inner exception.
        throw new System.Web.HttpException(e.GetMessage());
      }catch(com.dalrilia.openfoundation.extension.XPRemoteException e){
        // A portal failure becomes PortalException with the inner exception as cause. Any other
        // inner exception is cast to SoapException, and if it is not one, InvalidCastException is
        // thrown instead.
        if (e.isPortalException()) throw new PortalException(e.GetInnerException());
        else throw (System.Web.Services.Protocols.SoapException)e.GetInnerException();
      }
    }

    public override string ToString(){ return wrappedInterface.ToString(); }
  }
}

/*
 * Adapts an IXPExtendedData object to the IExtendedData interface, so callers can read named
 * values by string key. Each getter passes the name through unchanged. Integer, date and untyped
 * results go through XP2NativeConverter. The typed getters turn XPClassCastException into
 * System.InvalidCastException, which keeps only the original message. GetNames returns the
 * underlying enumerator inside an XPEnumeratorWrapper.
 */
namespace Dalrilia.Remote.PRC {
  
  internal class ExtendedDataWrapper : IExtendedData{
    /// <summary>
    /// Every call forwards to this object. Only the constructor assigns it, so a null passed in
    /// fails only on the first forwarded call.
    /// </summary>
    com.dalrilia.remote.prc.xp.IXPExtendedData wrappedInterface;

    internal ExtendedDataWrapper(com.dalrilia.remote.prc.xp.IXPExtendedData wrappedInterface){ this.wrappedInterface = wrappedInterface; }

		/// <summary>
		/// Returns the wrapped reference itself, not a copy.
		/// </summary>
		internal object getUnderlyingObject() { return wrappedInterface; }

    public string GetStringValue(string name) {
      try{
        string _tmp_name = name;
        string _tmp_retValue = wrappedInterface.getStringValue(_tmp_name);
        return _tmp_retValue;
      }catch(com.dalrilia.openfoundation.util.XPClassCastException e){
        throw new System.InvalidCastException(e.GetMessage());
      }
    }

    public object GetIntegerValue(string name) {
      try{
        string _tmp_name = name;
        com.dalrilia.openfoundation.extension.XPInteger _tmp_retValue = wrappedInterface.getIntegerValue(_tmp_name);
        // The raw XPInteger is not handed back. The converter picks the native type, so callers
        // receive object and must cast it themselves.
        object _retValue = com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPClassCastException e){
        throw new System.InvalidCastException(e.GetMessage());
      }
    }

    public int[] GetIntArrayValue(string name) {
      try{
        string _tmp_name = name;
        int[] _tmp_retValue = wrappedInterface.getIntArrayValue(_tmp_name);
        return _tmp_retValue;
      }catch(com.dalrilia.openfoundation.util.XPClassCastException e){
        throw new System.InvalidCastException(e.GetMessage());
      }
    }

    public object GetDateValue(string name) {
      try{
        string _tmp_name = name;
        com.dalrilia.openfoundation.util.XPDateTime _tmp_retValue = wrappedInterface.getDateValue(_tmp_name);
        object _retValue = com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPClassCastException e){
        throw new System.InvalidCastException(e.GetMessage());
      }
    }

    /// <summary>
    /// Unlike the typed getters, nothing is caught here, so any exception from getValue or the
    /// converter reaches the caller unmapped.
    /// </summary>
    public object GetValue(string name) {
      string _tmp_name = name;
      object _tmp_retValue = wrappedInterface.getValue(_tmp_name);
      object _retValue = com.dalrilia.openfoundation.extension.XP2NativeConverter.Convert(_tmp_retValue);
      return _retValue;
    }

    public System.Collections.IEnumerator GetNames() {
      com.dalrilia.openfoundation.util.IXPEnumerator _tmp_retValue = wrappedInterface.getNames();
      // Nothing checks for null, so a null from getNames is still wrapped.
      System.Collections.IEnumerator _retValue = new com.dalrilia.openfoundation.extension.XPEnumeratorWrapper(_tmp_retValue);
      return _retValue;
    }

    public override string ToString(){ return wrappedInterface.ToString(); }
  }
}

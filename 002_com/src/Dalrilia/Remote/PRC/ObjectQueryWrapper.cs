/*
 * Adapts IXPObjectQuery to IObjectQuery, giving the row count and individual rows wrapped as
 * ObjectQueryRowWrapper. GetRow builds a new wrapper on every call, so two calls for the same
 * index return different wrapper objects over whatever rows the lower layer returns.
 */
namespace Dalrilia.Remote.PRC {
  
  internal class ObjectQueryWrapper : IObjectQuery {
    com.dalrilia.remote.prc.xp.IXPObjectQuery wrappedInterface;

    internal ObjectQueryWrapper(com.dalrilia.remote.prc.xp.IXPObjectQuery wrappedInterface){ this.wrappedInterface = wrappedInterface; }
			
		internal object getUnderlyingObject() { return wrappedInterface; }

    public int GetRowCount() {
      int _tmp_retValue = wrappedInterface.getRowCount();
      int _retValue = _tmp_retValue;
      return _retValue;
    }

    /// <summary>
    /// A null row stays null. A bad index from below surfaces as System.ArgumentOutOfRangeException
    /// built from the original message.
    /// </summary>
    public IObjectQueryRow GetRow(int row) {
      try{
        int _tmp_row = row;
        com.dalrilia.remote.prc.xp.IXPObjectQueryRow _tmp_retValue = wrappedInterface.getRow(_tmp_row);
        IObjectQueryRow _retValue = (_tmp_retValue == null) ? null : new ObjectQueryRowWrapper(_tmp_retValue);
        return _retValue;
      }catch(com.dalrilia.openfoundation.util.XPIndexOutOfBoundsException e){
        throw new System.ArgumentOutOfRangeException(e.GetMessage());
      }
    }

    public override string ToString(){ return wrappedInterface.ToString(); }
  }
}

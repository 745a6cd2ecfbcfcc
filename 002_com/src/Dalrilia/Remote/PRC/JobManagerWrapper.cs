/*
 * Adapts IXPJobManager to IJobManager on top of ObjectManagerWrapper, which receives the same
 * object. StartJob forwards the ID and returns the int result unchanged, with no exception
 * mapping.
 */
namespace Dalrilia.Remote.PRC {
  
  internal class JobManagerWrapper : ObjectManagerWrapper, IJobManager {
    /// <summary>
    /// A typed reference to the same object the base class holds, used for the job-specific call.
    /// </summary>
    private com.dalrilia.remote.prc.xp.IXPJobManager wrappedInterface;
    
    internal JobManagerWrapper(com.dalrilia.remote.prc.xp.IXPJobManager wrappedInterface) : base(wrappedInterface) {this.wrappedInterface = wrappedInterface;}
			
		internal object getUnderlyingObject() { return wrappedInterface; }

    public int StartJob(int jobID) {
      int _tmp_jobID = jobID;
      int _tmp_retValue = wrappedInterface.startJob(_tmp_jobID);
      int _retValue = _tmp_retValue;
      return _retValue;
    }

    public override string ToString(){ return wrappedInterface.ToString(); }
  }
}

using System;

namespace com.dalrilia.remote.rat.instrumentation
{
	/// <summary> Told of each remote call a stub adapter makes: before it, after it, and of the
	/// exception it ends in.</summary>
	public interface IXPStubAdapterInstrumentation
	{
		void onBeforeRemoteMethodCall(String methodName, String[] argNames, Object[] argValues);
		void onAfterRemoteMethodCall(String methodName, bool isVoid, Object returnValue);
		void onRemoteMethodCallDeclaredException(String methodName, Exception declaredException);
		void onRemoteMethodCallTransportException(String methodName, Exception transportException);
		void onRemoteMethodCallUndeclaredException(String methodName, XPUndeclaredBackEndException undeclaredException);
	}
}

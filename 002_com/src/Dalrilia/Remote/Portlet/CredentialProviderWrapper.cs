/*
 * Adapts an IXPCredentialProvider to the .NET ICredentialProvider interface by forwarding each
 * call to the wrapped object. SettingType and EncryptionType arguments are unwrapped to their XP
 * values on the way in, and the XP credential source is mapped back to its shared CredentialSource
 * instance on the way out. PortletContextWrapper.GetCredentialProvider creates these wrappers, and
 * the only state is the wrapped provider.
 */
using System;
using com.dalrilia.remote.portlet.xp; 
 
namespace Dalrilia.Remote.Portlet 
{ 
	internal class CredentialProviderWrapper : ICredentialProvider 
	{ 
		//  Holds the reference to the wrapped interface 
 
		private IXPCredentialProvider wrappedInterface; 
 
		/// Horizontal wrapper 
		internal CredentialProviderWrapper( IXPCredentialProvider wrappedInterface )
		{
			this.wrappedInterface = wrappedInterface;
		}
 
		/// Accessor to Underlying Object 
		internal System.Object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		public String GetUsername() 
		{ 
			String result = wrappedInterface.getUsername();
			return result;
		} 

    public string GetPassword() 
    { 
			String result = wrappedInterface.getPassword();
			return result;
		} 


		/// <summary>
		/// The argument's getUnderlyingObject yields the XP enum value, so a null type throws a
		/// NullReferenceException here before anything reaches the wrapped provider.
		/// </summary>
		public void SetCredentialSettingType(SettingType type)
		{
			XPSettingType decoratedArg = type.getUnderlyingObject();
			wrappedInterface.setCredentialSettingType(decoratedArg);
		} 

    public void SetUsernameParameterName(string paramName)
    {
			String decoratedArg = paramName;
			wrappedInterface.setUsernameParameterName(decoratedArg);
    }

    public void SetPasswordParameterName(string paramName)
    {
			String decoratedArg = paramName;
			wrappedInterface.setPasswordParameterName(decoratedArg);
    }

		public void SetCredentialEncryptionType(EncryptionType type)
		{
			XPEncryptionType decoratedArg = type.getUnderlyingObject();
			wrappedInterface.setCredentialEncryptionType(decoratedArg);
		} 

    public void SetPrivateKey(string key)
    {
			String decoratedArg = key;
			wrappedInterface.setPrivateKey(decoratedArg);
		} 

		public CredentialSource GetCredentialSource()
		{
			XPCredentialSource result = wrappedInterface.getCredentialSource();
			// getCredentialSource searches the three static instances in turn and returns null
			// when none holds this value, so callers can receive null.
			CredentialSource csource = CredentialSource.getCredentialSource(result);
			return csource;
		}
 
		///  toString 
		public override string ToString() 
		{ 
			return wrappedInterface.ToString(); 
		} 
	} 
} 

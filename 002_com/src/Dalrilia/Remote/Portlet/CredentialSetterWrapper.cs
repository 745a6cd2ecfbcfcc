/*
 * Adapts an IXPCredentialSetter to ICredentialSetter. Usernames, passwords, parameter names and
 * keys pass straight through, and SettingType and EncryptionType are converted to their XP values
 * before forwarding. PortletContextWrapper.GetCredentialSetter returns these wrappers, and the
 * only state is the wrapped setter.
 */
using System;
using com.dalrilia.remote.portlet.xp; 
 
namespace Dalrilia.Remote.Portlet 
{ 
	internal class CredentialSetterWrapper : ICredentialSetter 
	{ 
		//  Holds the reference to the wrapped interface 
 
		private IXPCredentialSetter wrappedInterface; 
 
		/// Horizontal wrapper 
		internal CredentialSetterWrapper( IXPCredentialSetter wrappedInterface )
		{
			this.wrappedInterface = wrappedInterface;
		}
 
		/// Accessor to Underlying Object 
		internal System.Object getUnderlyingObject()
		{
			return wrappedInterface;
		}

	  public void SetUsername(string username)
		{
			String decoratedArg = username;
			wrappedInterface.setUsername(decoratedArg);
		} 

    /// <summary>
    /// The password is passed on exactly as given, and this wrapper applies no encryption of its
    /// own.
    /// </summary>
    public void SetPassword(string plaintextPassword)
    {
			String decoratedArg = plaintextPassword;
			wrappedInterface.setPassword(decoratedArg);
    }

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

	  /// <summary>
	  /// As in SetCredentialSettingType, a null type fails in this method with a
	  /// NullReferenceException before the wrapped setter is called.
	  /// </summary>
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
		///  toString 
		public override string ToString() 
		{ 
			return wrappedInterface.ToString(); 
		} 
	} 
} 

namespace com.dalrilia.remote.prc.xp
{
	using	XPException	= com.dalrilia.openfoundation.util.XPException;
	
	
	/// <summary> An exception to indicate that a property wasn't loaded from the portal.
	/// 
	/// </summary>
	
	public class XPPropertyNotRequestedException : XPException
	{
		public XPPropertyNotRequestedException():base()
		{
		}

		public XPPropertyNotRequestedException(System.String message):base(message)
		{
		}

		public XPPropertyNotRequestedException(System.String message, System.Exception e):base(message, e)
		{
		}

		public XPPropertyNotRequestedException(System.Exception e):base(e)
		{
		}
	}
}

/*
 * Forwards every page call unchanged to a wrapped IXPOOAdminPage. The typed constructor uses the
 * given object directly, while the untyped one first wraps any object in
 * Dalrilia.Remote.Sci.AdminPage.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPAdminPage.
	/// </summary>
	public class XPAdminPage : IXPOOAdminPage
	{
		internal IXPOOAdminPage impl = null;

		public XPAdminPage(IXPOOAdminPage pageImpl)
		{
			impl = pageImpl;
		}

        public XPAdminPage(Object pageImpl)
        {
            impl = new Dalrilia.Remote.Sci.AdminPage(pageImpl);
        }
        public virtual void ValidatePage(XPNamedValue[] pageInfo){
			impl.ValidatePage(pageInfo);
		}
		public virtual String GetContent(int errorCode, XPNamedValue[] namedValues){
			return impl.GetContent(errorCode, namedValues);
		}
		public virtual String GetInstructions(){
			return impl.GetInstructions();
		}
		public virtual String GetTitle(){
			return impl.GetTitle();
		}
		public virtual String GetHelpURI(){
			return impl.GetHelpURI();
		}
		public virtual String GetImageURI(){
			return impl.GetImageURI();
		}
	}
}

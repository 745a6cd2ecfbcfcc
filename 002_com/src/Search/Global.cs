/*
 * ASP.NET application class for the Search web application. All of its application and session
 * event handlers are empty, so it adds no behaviour at startup, per request, on authentication or
 * on errors.
 */
using System; 
using System.Web; 
using System.Web.SessionState; 

namespace Search 
{ 
	public class Global : System.Web.HttpApplication 
	{ 
		public Global() 
		{
			InitializeComponent();
		}
		
		protected void Application_Start(Object sender, EventArgs e) 
		{ 
		} 
		
		/// <summary>
		/// Session state is still used, since SearchService caches its implementation there, but
		/// nothing runs when a session starts.
		/// </summary>
		protected void Session_Start(Object sender, EventArgs e) 
		{ 
		} 
		
		protected void Application_BeginRequest(Object sender, EventArgs e) 
		{ 
		} 
		
		protected void Application_EndRequest(Object sender, EventArgs e) 
		{ 
		} 

		protected void Application_AuthenticateRequest(Object sender, EventArgs e) 
		{ 
		} 
		
		protected void Application_Error(Object sender, EventArgs e) 
		{ 
		} 
		
		protected void Session_End (Object sender, EventArgs e) 
		{ 
		} 
		
		protected void Application_End (Object sender, EventArgs e) 
		{ 
		} 
		private void InitializeComponent() 
		{ 
		} 
	} 
} 

/*
 * Forwards the blog procedures of the collaboration interface over SOAP through the client object
 * held in _stub, using DTOConverter to translate values on the way out and on the way back. Every
 * public method runs the same sequence: fetch the instrumentation for this namespace, report the
 * parameter names and values, call the stub, convert the reply, report completion, and return the
 * converted value. SOAP faults are mapped by fault code to the XP exception types, after
 * extractFaultString trims their text. Any other failure inside a call becomes an
 * XPTransportException. The adapter keeps no state beyond the stub and the endpoint set in the
 * constructor, so its methods need no particular calling order.
 */
using System;
using com.dalrilia.remote.util;
using com.dalrilia.remote.rat;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.rat.instrumentation;
using com.dalrilia.remote.prc.collaboration.transport.client.instrumentation;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog
{
	using System;
	
	
	/// <summary>
	/// Client stub adapter implementing the IXPCollaborationBlogProcedures interface using SOAP.
	/// </summary>
	public class CollaborationBlogAPIStubAdapter : IXPCollaborationBlogProcedures
	{
		/// <summary>
		/// The SOAP client that every public method forwards to. It is created once in the
		/// constructor and reused for all calls, with its Url fixed to the endpoint given there.
		/// </summary>
		private CollaborationBlogAPI _stub;
		private Uri _endPoint;

		/// <summary>
		/// Create a stub adapter instance.
		/// </summary>
		/// <param name="endpointURL">The url to call methods with.</param>		
		public CollaborationBlogAPIStubAdapter(Uri endpointURL)
		{
			// Stored exactly as given; the stub below receives only its string form.
			_endPoint = endpointURL;
			_stub = new CollaborationBlogAPI();
			// The client is addressed by a string, so the Uri is turned into text with ToString. A
			// null endpointURL makes this line throw NullReferenceException, so no adapter is
			// created.
			_stub.Url = endpointURL.ToString();	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.getBlog(java.lang.String loginToken, int projectID, int blogID) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="projectID">ID of the project from which the blog is requested.</param>
		/// <param name="blogID">ID of the blog requested.</param>
		/// <returns> Requested blog.</returns>
		public XPBlog getBlog(string loginToken, int projectID, int blogID)
		{
			// Looked up on every call rather than cached in a field, and every method in this
			// class uses the same namespace key. Because the lookup sits before the try, a failure
			// here reaches the caller as it is, without the XPTransportException wrapping that the
			// catch blocks apply.
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			// Two catch clauses follow: SOAP faults are mapped to typed exceptions, and anything
			// else becomes XPTransportException. An exception thrown inside the first catch is not
			// caught by the second, because sibling catch clauses only see exceptions from the try
			// block. So the typed exceptions reach the caller unchanged.
			try
			{
				// Make the actual call, and return any result.			
				
				string loginToken0 = loginToken;
				// The numbered locals are what goes to the stub, and the untouched parameters are
				// what the instrumentation sees. For strings and ints the two sets hold the same
				// values. In storeBlog, storeBlogEntry and the dated getBlogEntries they differ,
				// because there converted values are sent.
				int projectID1 = projectID;
				int blogID2 = blogID;

				// Names and values are parallel arrays matched by position, so a new parameter
				// needs an entry at the same index in both arrays. The ints are boxed into the
				// object array.
				string[] parameterNames = new string[]{"loginToken", "projectID", "blogID"};
				object[] parameterValues = new object[]{loginToken, projectID, blogID};
				// Reported before the remote call. If this callback throws, the stub is never
				// called and the caller gets an XPTransportException carrying that exception's
				// message.
				_instrumentation.onBeforeRemoteMethodCall("getBlog", parameterNames, parameterValues);

				// A fault returned by the server surfaces as SoapException and goes to the first
				// catch. Any other exception raised by this call goes to the second.
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.Blog result = _stub.getBlog(loginToken0, projectID1, blogID2);

				// Conversion runs before the completion callback. If it throws,
				// onAfterRemoteMethodCall is skipped, the failure is reported through
				// onRemoteMethodCallTransportException, and the caller gets XPTransportException
				// even though the server call itself succeeded.
				XPBlog soapResult = DTOConverter.blogToXPBlog(result);
				// The callback gets the raw SOAP reply, not the converted XPBlog. The false flag
				// goes with methods that return a value; removeBlogEntry and addAnnotation pass
				// true with a null result.
				_instrumentation.onAfterRemoteMethodCall("getBlog", false, result);
				
				// Reached only after the stub call, the conversion and the completion callback
				// have all succeeded.
				return soapResult;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				// Trimmed once, before the switch, so every branch uses the same text without the
				// framework prefix and trailing stack frames, including the message built in the
				// default branch.
				String msg = extractFaultString(ex);

				// Code is an XmlQualifiedName, so only its local name is compared and the
				// namespace of the fault code is ignored. The string match is exact and
				// case-sensitive: "server.IllegalArgumentException" would fall through to default.
				switch (ex.Code.Name)
				{
					// The declared cases build the XP exception, report it and then throw that
					// same object, so the instrumentation sees exactly what the caller receives.
					// The trimmed fault text becomes the exception's message.
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlog", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlog", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlog", e);
						throw e;
					} 
					// In this switch, this is the one mapped code reported through the undeclared
					// callback rather than the declared one. It is still thrown to the caller in
					// the same way.
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("getBlog", e);
						throw e;
					}
					// Any other code is treated as a transport problem. The instrumentation
					// receives the original SoapException, while the caller gets a new
					// XPTransportException. For code "Client" and trimmed text "Bad token", the
					// message reads "Unexpected fault was returned by the server (faultcode:
					// Client, faultstring: Bad token)."
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("getBlog", ex);
						// Both the raw code and the trimmed text are embedded, so an unmapped code
						// can still be identified from the exception text alone.
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				// Catches non-SOAP failures from the try block, including those from DTOConverter
				// and from the instrumentation callbacks. Only the message is passed on, so the
				// caller loses the original exception's type and stack; only the callback here
				// still receives the original.
				_instrumentation.onRemoteMethodCallTransportException("getBlog", ex);
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.getBlogFromProject(java.lang.String loginToken, int projectID) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="projectID">ID of the project from which the blog is requested.</param>
		/// <returns> Requested blog.</returns>
		public XPBlog getBlogFromProject(string loginToken, int projectID)
		{
			// Same flow as getBlog, but the blog is located by project alone, so only the token
			// and the project ID are sent and reported.
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call, and return any result.			
				
				string loginToken0 = loginToken;
				int projectID1 = projectID;

				string[] parameterNames = new string[]{"loginToken", "projectID"};
				object[] parameterValues = new object[]{loginToken, projectID};
				_instrumentation.onBeforeRemoteMethodCall("getBlogFromProject", parameterNames, parameterValues);

				// The reply has the same SOAP Blog type that getBlog receives and goes through the
				// same blogToXPBlog conversion, so both methods return blogs in one shape.
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.Blog result = _stub.getBlogFromProject(loginToken0, projectID1);

				XPBlog soapResult = DTOConverter.blogToXPBlog(result);
				_instrumentation.onAfterRemoteMethodCall("getBlogFromProject", false, result);
				
				return soapResult;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				// Same fault table as getBlog. Each method has its own copy of this switch, so a
				// new server fault code must be added to every method separately.
				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogFromProject", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogFromProject", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogFromProject", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("getBlogFromProject", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("getBlogFromProject", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				// Also reached when blogToXPBlog throws on the reply, after the server has already
				// answered.
				_instrumentation.onRemoteMethodCallTransportException("getBlogFromProject", ex);
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.createBlogEntry(java.lang.String loginToken, int projectID, int blogID) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="projectID">ID of the project to which the blog entry should be added.</param>
		/// <param name="blogID">ID of the blog to which the blog entry should be added.</param>
		/// <returns> Newly created blog entry.</returns>
		public XPBlogEntry createBlogEntry(string loginToken, int projectID, int blogID)
		{
			// Asks the server to create an entry in the given blog. No entry content travels with
			// the request, only the token and the two IDs.
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call, and return any result.			
				
				string loginToken0 = loginToken;
				int projectID1 = projectID;
				int blogID2 = blogID;

				string[] parameterNames = new string[]{"loginToken", "projectID", "blogID"};
				object[] parameterValues = new object[]{loginToken, projectID, blogID};
				_instrumentation.onBeforeRemoteMethodCall("createBlogEntry", parameterNames, parameterValues);

				// The reply is the created entry. It is converted with blogEntryToXPBlogEntry, the
				// same converter used by getBlogEntry and storeBlogEntry.
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.BlogEntry result = _stub.createBlogEntry(loginToken0, projectID1, blogID2);

				XPBlogEntry soapResult = DTOConverter.blogEntryToXPBlogEntry(result);
				_instrumentation.onAfterRemoteMethodCall("createBlogEntry", false, result);
				
				return soapResult;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("createBlogEntry", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("createBlogEntry", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("createBlogEntry", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("createBlogEntry", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("createBlogEntry", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				// The XPTransportException thrown here carries only a message, with no indication
				// of whether the request reached the server.
				_instrumentation.onRemoteMethodCallTransportException("createBlogEntry", ex);
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.storeBlog(java.lang.String loginToken, com.dalrilia.remote.prc.collaboration.Blog blog) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="blog">The blog to store.</param>
		/// <returns> The stored blog.</returns>
		public XPBlog storeBlog(string loginToken, XPBlog blog)
		{
			// Sends a local XPBlog to the server and returns the version the server sends back.
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call, and return any result.			
				
				string loginToken0 = loginToken;
				// Converted before onBeforeRemoteMethodCall, so a conversion failure is reported
				// only through the transport callback and rethrown as XPTransportException, with
				// no before-call event.
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.Blog blog1 = DTOConverter.xpBlogToBlog(blog);

				string[] parameterNames = new string[]{"loginToken", "blog"};
				// The instrumentation receives the caller's XPBlog rather than blog1, so it
				// records the local object, not what is put on the wire.
				object[] parameterValues = new object[]{loginToken, blog};
				_instrumentation.onBeforeRemoteMethodCall("storeBlog", parameterNames, parameterValues);

				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.Blog result = _stub.storeBlog(loginToken0, blog1);

				// The result is built from the server's reply, not from the argument, so the
				// returned XPBlog and the one passed in are separate values.
				XPBlog soapResult = DTOConverter.blogToXPBlog(result);
				_instrumentation.onAfterRemoteMethodCall("storeBlog", false, result);
				
				return soapResult;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("storeBlog", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("storeBlog", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("storeBlog", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("storeBlog", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("storeBlog", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				_instrumentation.onRemoteMethodCallTransportException("storeBlog", ex);
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.storeBlogEntry(java.lang.String loginToken, com.dalrilia.remote.prc.collaboration.BlogEntry blogEntry) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="blogEntry">The blog entry to store.</param>
		/// <returns> The stored blog entry.</returns>
		public XPBlogEntry storeBlogEntry(string loginToken, XPBlogEntry blogEntry)
		{
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call, and return any result.			
				
				string loginToken0 = loginToken;
				// Same order as storeBlog: the entry is converted with xpBlogEntryToBlogEntry
				// before any event is reported, so a failing conversion skips
				// onBeforeRemoteMethodCall.
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.BlogEntry blogEntry1 = DTOConverter.xpBlogEntryToBlogEntry(blogEntry);

				string[] parameterNames = new string[]{"loginToken", "blogEntry"};
				// Again the instrumentation records the original XPBlogEntry, while blogEntry1 is
				// what gets sent.
				object[] parameterValues = new object[]{loginToken, blogEntry};
				_instrumentation.onBeforeRemoteMethodCall("storeBlogEntry", parameterNames, parameterValues);

				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.BlogEntry result = _stub.storeBlogEntry(loginToken0, blogEntry1);

				// The reply is converted back with blogEntryToXPBlogEntry, so the returned entry
				// comes from the server's data, not from the argument.
				XPBlogEntry soapResult = DTOConverter.blogEntryToXPBlogEntry(result);
				_instrumentation.onAfterRemoteMethodCall("storeBlogEntry", false, result);
				
				return soapResult;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("storeBlogEntry", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("storeBlogEntry", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("storeBlogEntry", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("storeBlogEntry", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("storeBlogEntry", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				_instrumentation.onRemoteMethodCallTransportException("storeBlogEntry", ex);
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.getBlogEntry(java.lang.String loginToken, int projectID, int blogEntryID) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="projectID">The projectID.</param>
		/// <param name="blogEntryID">The id of the blog entry requested.</param>
		/// <returns> The requested blog entry.</returns>
		public XPBlogEntry getBlogEntry(string loginToken, int projectID, int blogEntryID)
		{
			// Looks up a single entry by its own ID within a project. Unlike getBlogEntries, no
			// blog ID is passed.
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call, and return any result.			
				
				string loginToken0 = loginToken;
				int projectID1 = projectID;
				// The third argument here is an entry ID, whereas getBlog and createBlogEntry take
				// a blog ID in that position. Both are plain ints, so swapping them still
				// compiles.
				int blogEntryID2 = blogEntryID;

				string[] parameterNames = new string[]{"loginToken", "projectID", "blogEntryID"};
				object[] parameterValues = new object[]{loginToken, projectID, blogEntryID};
				_instrumentation.onBeforeRemoteMethodCall("getBlogEntry", parameterNames, parameterValues);

				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.BlogEntry result = _stub.getBlogEntry(loginToken0, projectID1, blogEntryID2);

				XPBlogEntry soapResult = DTOConverter.blogEntryToXPBlogEntry(result);
				_instrumentation.onAfterRemoteMethodCall("getBlogEntry", false, result);
				
				return soapResult;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogEntry", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogEntry", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogEntry", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("getBlogEntry", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("getBlogEntry", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				_instrumentation.onRemoteMethodCallTransportException("getBlogEntry", ex);
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.removeBlogEntry(java.lang.String loginToken, int projectID, int blogEntryID) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="projectID">The projectID.</param>
		/// <param name="blogEntryID">The id of the blog entry to remove.</param>
		public void removeBlogEntry(string loginToken, int projectID, int blogEntryID)
		{
			// Has no reply, so returning without an exception is the only sign of success.
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call.			
				
				string loginToken0 = loginToken;
				int projectID1 = projectID;
				int blogEntryID2 = blogEntryID;

				string[] parameterNames = new string[]{"loginToken", "projectID", "blogEntryID"};
				object[] parameterValues = new object[]{loginToken, projectID, blogEntryID};
				_instrumentation.onBeforeRemoteMethodCall("removeBlogEntry", parameterNames, parameterValues);

				// The stub returns nothing, so there is no conversion step. Only the completion
				// callback runs between this call and the end of the try.
				_stub.removeBlogEntry(loginToken0, projectID1, blogEntryID2);

				// true marks a method without a return value, and null is passed in place of a
				// result.
				_instrumentation.onAfterRemoteMethodCall("removeBlogEntry", true, null);
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("removeBlogEntry", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("removeBlogEntry", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("removeBlogEntry", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("removeBlogEntry", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("removeBlogEntry", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				_instrumentation.onRemoteMethodCallTransportException("removeBlogEntry", ex);
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.getBlogEntries(java.lang.String loginToken, int projectID, int blogID) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="projectID">ID of the project from which the blog entries are requested.</param>
		/// <param name="blogID">ID of the blog from which the blog entries are requested.</param>
		/// <returns> Requested blog entries.</returns>
		public XPBlogEntry[] getBlogEntries(string loginToken, int projectID, int blogID)
		{
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call, and return any result.			
				
				string loginToken0 = loginToken;
				int projectID1 = projectID;
				int blogID2 = blogID;

				string[] parameterNames = new string[]{"loginToken", "projectID", "blogID"};
				object[] parameterValues = new object[]{loginToken, projectID, blogID};
				// This method name is the same string the five-argument overload reports.
				// Instrumentation can tell the two overloads apart only by the length of
				// parameterNames: three here, five there.
				_instrumentation.onBeforeRemoteMethodCall("getBlogEntries", parameterNames, parameterValues);

				// The reply is an array. blogEntryArrayToXPBlogEntryArray converts it as a whole,
				// and the callback below receives the SOAP array, not the converted one.
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.BlogEntry[] result = _stub.getBlogEntries(loginToken0, projectID1, blogID2);

				XPBlogEntry[] soapResult = DTOConverter.blogEntryArrayToXPBlogEntryArray(result);
				_instrumentation.onAfterRemoteMethodCall("getBlogEntries", false, result);
				
				return soapResult;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogEntries", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogEntries", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogEntries", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("getBlogEntries", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("getBlogEntries", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				_instrumentation.onRemoteMethodCallTransportException("getBlogEntries", ex);
				// Both getBlogEntries overloads report failures under the same method name.
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.getBlogEntries(java.lang.String loginToken, int projectID, int blogID, java.util.Date startDate, java.util.Date endDate) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="projectID">ID of the project from which the blog entries are requested.</param>
		/// <param name="blogID">ID of the blog from which the blog entries are requested.</param>
		/// <param name="startDate">Get blog entries created after this date.</param>
		/// <param name="endDate">Get blog entries created before this date.</param>
		/// <returns> Requested blog entries.</returns>
		public XPBlogEntry[] getBlogEntries(string loginToken, int projectID, int blogID, Object startDate, Object endDate)
		{
			// Narrows the entries to a date range. The bounds arrive typed as object and pass
			// through DTOConverter instead of being sent as they are.
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call, and return any result.			
				
				string loginToken0 = loginToken;
				int projectID1 = projectID;
				int blogID2 = blogID;
				// Each bound is converted separately with xpObjectToNativeObject, before the
				// before-call event. A value it cannot handle becomes an XPTransportException
				// without that event being reported.
				object startDate3 = DTOConverter.xpObjectToNativeObject(startDate);
				object endDate4 = DTOConverter.xpObjectToNativeObject(endDate);

				string[] parameterNames = new string[]{"loginToken", "projectID", "blogID", "startDate", "endDate"};
				// The instrumentation gets the unconverted startDate and endDate, not startDate3
				// and endDate4.
				object[] parameterValues = new object[]{loginToken, projectID, blogID, startDate, endDate};
				_instrumentation.onBeforeRemoteMethodCall("getBlogEntries", parameterNames, parameterValues);

				// Calls the five-argument stub method with the converted bounds; the token and IDs
				// are passed through unchanged.
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.BlogEntry[] result = _stub.getBlogEntries(loginToken0, projectID1, blogID2, startDate3, endDate4);

				XPBlogEntry[] soapResult = DTOConverter.blogEntryArrayToXPBlogEntryArray(result);
				_instrumentation.onAfterRemoteMethodCall("getBlogEntries", false, result);
				
				return soapResult;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogEntries", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogEntries", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getBlogEntries", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("getBlogEntries", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("getBlogEntries", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				_instrumentation.onRemoteMethodCallTransportException("getBlogEntries", ex);
				// A conversion failure in either date bound also ends up here, reported under the
				// shared name "getBlogEntries".
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.getObjectReferences(java.lang.String loginToken, int projectID, int blogEntryID) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="projectID">Project ID.</param>
		/// <param name="blogEntryID">ID of the blog entry containing the object references.</param>
		/// <returns> Array of object references in the blog entry.</returns>
		public XPObjectReference[] getObjectReferences(string loginToken, int projectID, int blogEntryID)
		{
			// Returns the object references held by one blog entry, addressed by project and entry
			// ID.
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call, and return any result.			
				
				string loginToken0 = loginToken;
				int projectID1 = projectID;
				int blogEntryID2 = blogEntryID;

				string[] parameterNames = new string[]{"loginToken", "projectID", "blogEntryID"};
				object[] parameterValues = new object[]{loginToken, projectID, blogEntryID};
				_instrumentation.onBeforeRemoteMethodCall("getObjectReferences", parameterNames, parameterValues);

				// The SOAP ObjectReference array leaves this method only through the completion
				// callback; callers receive converted XPObjectReference values.
				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.ObjectReference[] result = _stub.getObjectReferences(loginToken0, projectID1, blogEntryID2);

				// Converted as a whole array by objectReferenceArrayToXPObjectReferenceArray
				// before anything is reported as complete.
				XPObjectReference[] soapResult = DTOConverter.objectReferenceArrayToXPObjectReferenceArray(result);
				_instrumentation.onAfterRemoteMethodCall("getObjectReferences", false, result);
				
				return soapResult;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getObjectReferences", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getObjectReferences", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getObjectReferences", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("getObjectReferences", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("getObjectReferences", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				_instrumentation.onRemoteMethodCallTransportException("getObjectReferences", ex);
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.getAnnotations(java.lang.String loginToken, int projectID, int blogEntryID) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="projectID">Project ID.</param>
		/// <param name="blogEntryID">ID of the blog entry containing the annotations.</param>
		/// <returns> Array of annotations in blog entry.</returns>
		public XPAnnotation[] getAnnotations(string loginToken, int projectID, int blogEntryID)
		{
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call, and return any result.			
				
				string loginToken0 = loginToken;
				int projectID1 = projectID;
				int blogEntryID2 = blogEntryID;

				string[] parameterNames = new string[]{"loginToken", "projectID", "blogEntryID"};
				object[] parameterValues = new object[]{loginToken, projectID, blogEntryID};
				_instrumentation.onBeforeRemoteMethodCall("getAnnotations", parameterNames, parameterValues);

				com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.Annotation[] result = _stub.getAnnotations(loginToken0, projectID1, blogEntryID2);

				// Converted with annotationArrayToXPAnnotationArray. As in the other array
				// methods, the completion callback is skipped if this conversion throws.
				XPAnnotation[] soapResult = DTOConverter.annotationArrayToXPAnnotationArray(result);
				_instrumentation.onAfterRemoteMethodCall("getAnnotations", false, result);
				
				return soapResult;
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getAnnotations", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getAnnotations", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("getAnnotations", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("getAnnotations", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("getAnnotations", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				_instrumentation.onRemoteMethodCallTransportException("getAnnotations", ex);
				throw new XPTransportException(ex.Message);
			}	
		}

		/// <summary>
		/// Implementation of CollaborationBlogProcedures.addAnnotation(java.lang.String loginToken, int projectID, int blogEntryID, java.lang.String content) using SOAP.
		/// </summary>
		/// <param name="loginToken">The security token from login.</param>
		/// <param name="projectID">Project ID.</param>
		/// <param name="blogEntryID">ID of the blog entry to add the annotation to.</param>
		/// <param name="content">The annotation text.</param>
		public void addAnnotation(string loginToken, int projectID, int blogEntryID, string content)
		{
			// Attaches text to an entry and returns nothing. Its fault table is the only one in
			// this class with a fifth mapped code.
			IXPStubAdapterInstrumentation _instrumentation = XPCollabStubAdapterInstrumentation.getInstance("com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog");

			try
			{
				// Make the actual call.			
				
				string loginToken0 = loginToken;
				int projectID1 = projectID;
				int blogEntryID2 = blogEntryID;
				// content is passed along unchanged; this adapter does not check it for null or
				// empty before sending.
				string content3 = content;

				string[] parameterNames = new string[]{"loginToken", "projectID", "blogEntryID", "content"};
				object[] parameterValues = new object[]{loginToken, projectID, blogEntryID, content};
				_instrumentation.onBeforeRemoteMethodCall("addAnnotation", parameterNames, parameterValues);

				_stub.addAnnotation(loginToken0, projectID1, blogEntryID2, content3);

				_instrumentation.onAfterRemoteMethodCall("addAnnotation", true, null);
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				String msg = extractFaultString(ex);

				switch (ex.Code.Name)
				{
					case "Server.IllegalArgumentException":
					{
						XPIllegalArgumentException e = new XPIllegalArgumentException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("addAnnotation", e);
						throw e;
					} 
					case "Server.CollaborationException":
					{
						XPCollaborationException e = new XPCollaborationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("addAnnotation", e);
						throw e;
					} 
					case "Server.AuthorizationException":
					{
						XPAuthorizationException e = new XPAuthorizationException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("addAnnotation", e);
						throw e;
					} 
					case "Server.UndeclaredBackEndException":
					{
						XPUndeclaredBackEndException e = new XPUndeclaredBackEndException(msg);
						_instrumentation.onRemoteMethodCallUndeclaredException("addAnnotation", e);
						throw e;
					} 
					// Only addAnnotation maps this code. In any other method of this class, the
					// same fault code would reach the default branch and become
					// XPTransportException. Here it is reported through the declared callback.
					case "Server.NullPointerException":
					{
						XPNullPointerException e = new XPNullPointerException(msg);
						_instrumentation.onRemoteMethodCallDeclaredException("addAnnotation", e);
						throw e;
					}
					default:
					{
						_instrumentation.onRemoteMethodCallTransportException("addAnnotation", ex);
						throw new XPTransportException("Unexpected fault was returned by the server (faultcode: " + ex.Code.Name + ", faultstring: " + msg + ").");
					}	
				}
			}
			catch (Exception ex)
			{
				// In this method, the only calls in the try that can fail are the two callbacks
				// and the stub, so one of them is the source of anything caught here.
				_instrumentation.onRemoteMethodCallTransportException("addAnnotation", ex);
				throw new XPTransportException(ex.Message);
			}	
		}
		
		/// <summary>
		/// Removes the framework's wrapping from a fault message so that only the server's own text
		/// reaches the typed exceptions. Example: "System.Web.Services.Protocols.SoapException:
		/// Blog not found\n   at com.dalrilia.remote.X.y()" becomes "Blog not found". A message
		/// without either marker comes back unchanged.
		/// </summary>
		private String extractFaultString(System.Web.Services.Protocols.SoapException fault)
		{
		  // Message is the starting text. The two trims below work on it in order: the prefix
		  // first, then the stack trace.
		  String s = fault.Message;
		  String faultString = s;
		  String SOAP_EX_PREFIX = "System.Web.Services.Protocols.SoapException: ";
		  // The prefix is 45 characters long, so the cut keeps text from index 45 on. It is
		  // removed only when the message starts with it; a message carrying the prefix after some
		  // other text keeps it whole.
		  int soapPrefixIndex = s.IndexOf(SOAP_EX_PREFIX);
		  if (soapPrefixIndex == 0)
			faultString = s.Substring(SOAP_EX_PREFIX.Length);

		  // The cut is at the first line break that opens a stack frame inside
		  // com.dalrilia.remote. Frames from other namespaces before that point stay in the
		  // message, and so does any line break not followed by this exact three-space indent.
		  String STACK_TRACE_PREFIX = "\n   at com.dalrilia.remote.";
		  // Searched in the text left after the prefix cut. With Windows line endings, "Blog not
		  // found\r\n   at com.dalrilia.remote.X.y()" is cut at the "\n", leaving "Blog not
		  // found\r" with a trailing carriage return.
		  int stackTraceIndex = faultString.IndexOf(STACK_TRACE_PREFIX);
		  if (stackTraceIndex != -1)
			faultString = faultString.Substring(0, stackTraceIndex);
		
		  // Text before the first matching frame is kept whole, so a multi-line server message
		  // survives as long as none of its lines starts with the frame marker.
		  return faultString;
		}
	}
}

using System;

using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.xp;
using XPAccessLevel = com.dalrilia.remote.prc.collaboration.security.XPAccessLevel;

using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.document
{
	/// <summary>
	/// Helper class for validating variables in XPDocument package.
	/// </summary>
	public class XPDocumentVerifier
	{
		/// <summary>
		/// Instantiates an XP document verifier.
		/// </summary>
		public XPDocumentVerifier()
		{
		}


		#region checkers for single (or primitive) objects

		/// <summary>
		/// Performs a null check on a string.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(String toCheck, String paramName)
		{
			// A null check only. Empty strings pass.
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPRemoteSession toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPDocumentPermission toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPDocumentFolderPermission toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPDocumentFilterType toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPInputStream toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPRoleType toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPAccessLevel toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(IXPDocumentFilter toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(IXPDocumentFolderFilter toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null, out-of-state, and new state check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		/// <param name="allowNew">if set to <c>true</c> then  allows the object state to be new.</param>
		public static void validCheckPersistent(IXPPersistent toCheck, String paramName, bool allowNew)
		{
			// Order matters: the null check first, then the deleted check, then the new check only
			// when allowNew is false.
			stateCheck(toCheck, paramName, allowNew);
		}

		/// <summary>
		/// Performs a null, out-of-state, and new state check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		/// <param name="allowNew">if set to <c>true</c> then allows the object state to be new.</param>
		public static void validCheck(IXPDocument toCheck, String paramName, bool allowNew)
		{
			// impl converts the interface to the concrete type first, so a foreign implementation
			// fails there, before the null check.
			validCheckPersistent(XPDocumentConvertor.impl(toCheck), paramName, allowNew);
		}

		/// <summary>
		/// Performs a null, out-of-state, and new state check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		/// <param name="allowNew">if set to <c>true</c> then allows the object state to be new.</param>
		public static void validCheck(IXPDocumentFolder toCheck, String paramName, bool allowNew)
		{
			validCheckPersistent(XPDocumentConvertor.impl(toCheck), paramName, allowNew);
		}

		/// <summary>
		/// Performs a null, out-of-state, and new state check on all the IXPDocument
		/// objects in an array.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		/// <param name="allowNew">if set to <c>true</c> then allows the object state to be new.</param>
		public static void validCheck(IXPDocument[] toCheck, String paramName, bool allowNew)
		{
			// A null array throws NullReferenceException here, not XPNullPointerException. An
			// empty array passes with nothing checked.
			for (int i = 0; i < toCheck.Length; i++)
			{
				validCheck(toCheck[i], paramName, allowNew);
			}
		}

		/// <summary>
		/// Performs a null, out-of-state, and new state check on all the IXPDocumentFolder
		/// objects in an array.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		/// <param name="allowNew">if set to <c>true</c> then allows the object state to be new.</param>
		public static void validCheck(IXPDocumentFolder[] toCheck, String paramName, bool allowNew)
		{
			for (int i = 0; i < toCheck.Length; i++)
			{
				validCheck(toCheck[i], paramName, allowNew);
			}
		}

		/// <summary>
		/// Performs a null, out-of-state, and new state check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		/// <param name="allowNew">if set to <c>true</c> then allows the object state to be new.</param>
		public static void validCheck(IXPProject toCheck, String paramName, bool allowNew)
		{
			validCheckPersistent(XPDocumentConvertor.impl(toCheck), paramName, allowNew);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPDocumentQueryOrder toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPDocumentFolderQueryOrder toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
		}

		/// <summary>
		/// Performs a null and zero length check on an array, and a null check on each element.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPDocumentQueryOrder[] toCheck, String paramName)
		{
			// Order matters: null first so Length is safe, then length, then each element.
			nullCheck(toCheck, paramName);
			arrayCheck(toCheck, paramName);
			for (int i = 0; i < toCheck.Length; i++)
			{
				validCheck(toCheck[i], paramName);
			}
		}

		/// <summary>
		/// Performs a null and zero length check on an array, and a null check on each element.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(XPDocumentFolderQueryOrder[] toCheck, String paramName)
		{
			nullCheck(toCheck, paramName);
			arrayCheck(toCheck, paramName);
			for (int i = 0; i < toCheck.Length; i++)
			{
				validCheck(toCheck[i], paramName);
			}
		}

		/// <summary>
		/// Performs a check that an integer is greater than zero.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void validCheck(int toCheck, String paramName)
		{
			// Zero is rejected as well as negative values, so 0 can never be used as a valid ID.
			if (toCheck <= 0)
			{
				throw new XPIllegalArgumentException("Parameter " + paramName + " must be positive.");
			}
		}

		/// <summary>
		/// Performs a check that each integer in an array is greater than zero.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		/// <param name="allowEmpty">if set to <c>true</c> then if the list of numbers is empty, no exception is thrown.</param>
		public static void validCheck(int[] toCheck, String paramName, bool allowEmpty)
		{
			// When allowEmpty is true, an empty array passes. A null array still fails when Length
			// is read below.
			if (!allowEmpty)
			{
				arrayCheck(toCheck, paramName);
			}
			for (int i = 0; i < toCheck.Length; i++)
			{
				// The element index is added to the name, so the message shows which entry failed.
				validCheck(toCheck[i], paramName + ":" + i);
			}
		}

		#endregion

		#region general checker methods

		/// <summary>
		/// Performs a null check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void nullCheck(Object toCheck, String paramName)
		{
			if (toCheck == null)
				throw new XPNullPointerException("Parameter " + paramName + " cannot be null.");
		}

		/// <summary>
		/// Performs a null, out-of-state, and new state check.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		/// <param name="allowNew">if set to <c>true</c> then allows the object state to be new.</param>
		public static void stateCheck(IXPPersistent toCheck, String paramName, bool allowNew)
		{
			nullCheck(toCheck, paramName);
			// A deleted object is always rejected, whatever allowNew says.
			toCheck.checkStateNotDeleted();
			if (!allowNew)
				toCheck.checkStateNotNew();
		}

		/// <summary>
		/// Performs a zero length check on an array.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void arrayCheck(Object[] toCheck, String paramName)
		{
			if (toCheck.Length == 0)
				throw new XPIllegalArgumentException("Parameter " + paramName + " cannot be zero-length.");
		}

		/// <summary>
		/// Performs a zero length check on an array.
		/// </summary>
		/// <param name="toCheck">The object to check.</param>
		/// <param name="paramName">Name of the parameter in question.</param>
		public static void arrayCheck(int[] toCheck, String paramName)
		{
			if (toCheck.Length == 0)
				throw new XPIllegalArgumentException("Parameter " + paramName + " cannot be zero-length.");
		}

		/// <summary>
		/// Checks that Microsoft WSE 2.0 is available.
		/// </summary>
		public static void wseCheck()
		{
			// WSE 2.0 is needed for document transfer. Missing it is reported as a class-not-found
			// error, not an argument error.
			if (!XPDependencyChecker.WebServicesEnhancements2Available())
				throw new XPClassNotFoundException("Microsoft WSE 2.0 not installed. Please install WSE 2.0 (http://msdn.microsoft.com/webservices/building/wse/) for document transfer functionality.");
		}
		#endregion
	}
}

using System;
using System.Reflection;
using System.Text.RegularExpressions;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.xp;
namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// This class is used to turn a XPObject into a ObjectWrapper superclass.
	/// The newly created wrapped object can then be cast to the appropriate
	/// type for .NET PRC Library consumption.  It is internal.
	/// </summary>
	internal class WrapperFactory
	{
		/// <summary>
		/// Pattern text of what to search for in the name.
		/// </summary>
		private const String MANAGER_FIND = @"\.xp\.XP(\w+)Manager";
		/// <summary>
		///  Converts one type signature to another using what value.  Simple
		///  signature change.
		/// </summary>
		private static String managerReplace = ".$1ManagerWrapper";
		/// <summary>
		/// Converts one type signature to another using what value. Simple 
		/// signature change.
		/// </summary>
		private static String managerConstructorReplace = ".xp.IXP$1Manager";
		/// <summary>
		/// Regular expression of what to search for in the name.
		/// </summary>
		private static Regex managerFindPattern = new Regex( @"\.xp\.XP(\w+)Manager" /* string pattern */ ,
			RegexOptions.IgnoreCase | RegexOptions.Compiled );
		/// <summary>
		/// Regular expression matching the package name
		/// </summary>
		private static Regex packageFindPattern = new Regex( @"com.dalrilia.remote.prc" /* string pattern */ ,
			RegexOptions.IgnoreCase | RegexOptions.Compiled );
		/// <summary>
		/// String for replacing the package name
		/// </summary>
		private static String packageReplace = "Dalrilia.Remote.PRC";

		/// <summary>
		///  returns a ObjectManagerWrapper which can be cast into the correct 
		///  implementation of IObjectWrapper for the ObjectManager passed into
		///  this method.
		/// </summary>
		internal static IObjectManager createTypedManagerWrapper( IXPObjectManager manager	)
		{
			// A null manager yields null rather than an exception, so callers have to check the
			// result.
			if ( manager == null )
				return null;

			IObjectManager objectWrapper = null;	// Object wrapped around IXPObjectManager
			
			// Let's set up the types that we are going to need in order to make this lean
			// and mean.

			String fullName = manager.GetType().FullName;
			// The wrapper type name comes from the manager's runtime type name. For example,
			// ".xp.XPUserManager" becomes ".UserManagerWrapper", and then the package prefix is
			// replaced with the .NET namespace.
			String nativeManagerName = convertJavaToDotNetPackage(convertXPManagerToNativeManagerName( fullName ));
			// Only the manager part is rewritten here, to ".xp.IXP<Name>Manager"; the package is
			// kept because this interface type is looked up in its own namespace.
			String wrappedInterfaceName =  convertXPManagerToXPInterfaceName(fullName);

			// And let's try "generally" finding the type.
			try
			{
				// Get the class that needs to be invoked 
				Type managerWrapperType = Type.GetType( nativeManagerName, true, false);
				// GetType is called with throwOnError set to true, so a name that does not resolve
				// raises TypeLoadException, which is caught below, instead of returning null.
				Type wrappedInterfaceType = Type.GetType( wrappedInterfaceName, true, false );
				// The wrapper constructors are internal, which is why NonPublic is required; if no
				// constructor takes exactly the interface type, this returns null and the Invoke
				// below fails.
				ConstructorInfo contructorInfo = managerWrapperType.GetConstructor(
					BindingFlags.NonPublic | BindingFlags.Instance, 								 
					null,										
					new Type[] {wrappedInterfaceType},
					null);
									
				// Every reflection failure below is rethrown as a generic Exception with the same
				// message, and the original is kept as the inner exception.
				objectWrapper = (IObjectManager) contructorInfo.Invoke( new Object[]{ manager } );		
			}
			catch( System.ArgumentNullException ane )
			{
				throw new Exception( "Error creating ObjectManager", ane );
			}
			catch( System.Reflection.TargetInvocationException tie )
			{
				throw new Exception( "Error creating ObjectManager", tie );
			}
			catch( System.TypeLoadException tle )
			{
				throw new Exception( "Error creating ObjectManager", tle );
			}
			catch( System.ArgumentException ae )
			{
				throw new Exception( "Error creating ObjectManager", ae );
			}
			catch( System.MemberAccessException tae )
			{
				throw new Exception( "Error creating ObjectManager", tae );
			}
			catch( System.Reflection.TargetParameterCountException tpe )
			{
				throw new Exception( "Error creating ObjectManager", tpe );
			}

			// Let's pass it back only if we were successful 
			return objectWrapper;
		}

		private static String convertXPManagerToXPInterfaceName( String name )
		{
			// The pattern ignores case and replaces every match, so a name that contains the
			// pattern twice is rewritten twice.
			return managerFindPattern.Replace(name, managerConstructorReplace );
		}

		private static String convertXPManagerToNativeManagerName( String name )
		{
			return managerFindPattern.Replace(name, managerReplace );
		}

		private static String convertJavaToDotNetPackage( String name )
		{
			// The dots in this pattern are not escaped, so each one matches any character, not
			// only a literal dot.
			return packageFindPattern.Replace(name, packageReplace );
		}
	}
}

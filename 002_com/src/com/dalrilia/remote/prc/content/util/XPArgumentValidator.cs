using com.dalrilia.openfoundation.util; 
namespace com.dalrilia.remote.prc.content.util { 
	
	/// <summary> Validates all input params.
	/// 
	/// 
	/// </summary>
	public class XPArgumentValidator { 
		
		public XPArgumentValidator() 
		{
		}
		
		/// <summary> Throws an exception if the object is null.
		/// 
		/// </summary>
		/// <param name="toCheck">object to check.
		/// </param>
		/// <param name="paramName">name of param 
		/// </param>
		/// <exception cref="XPNullPointerException"> If the passed object is null, append passed string param name with Parameter to produce the exception message
		/// </exception>
		public static void checkNotNull(System.Object toCheck, System.String paramName)
		{
			// An object array is checked element by element, and each element's name gets its
			// index, as in "values:2". An array holding nested arrays is checked recursively. The
			// array reference itself being null falls through to the null test below.
			if (toCheck is System.Object[]) 
			{
				System.Object[] @params = (System.Object[])toCheck;
				for (int index = 0; index < @params.Length; index++) 
				{
					checkNotNull(@params[index],paramName+ ":"+ index);
				}
				
			}
			else if (toCheck == null)
				throw new XPNullPointerException("Parameter " + paramName + " cannot be null.");
		}
		
		/// <summary>  Throws an XPNullPointerException if the object is null or empty string.
		/// 
		/// </summary>
		/// <param name="toCheck">string array to check.
		/// </param>
		/// <param name="paramName">name of param
		/// </param>
		/// <exception cref="XPNullPointerException">If the passed object is null, append passed string param name with Parameter to produce the exception message
		/// </exception>
		/// <exception cref="XPIllegalArgumentException"> If the passed object is not a empty string, append passed string param name with Parameter to produce the exception message
		/// </exception>
		public static void  checkValidStringParam(System.String[] toCheck, System.String paramName)
		{
			for (int index = 0; index < toCheck.Length; index++) 
			{
				checkValidStringParam(toCheck[index],paramName+ ":"+ index);
			}
		}
		
		/// <summary>  Throws an XPNullPointerException if the object is null or empty string.
		/// 
		/// </summary>
		/// <param name="toCheck">string to check.
		/// </param>
		/// <param name="paramName">name of param
		/// </param>
		/// <exception cref="XPNullPointerException">If the passed object is null, append passed string param name with Parameter to produce the exception message
		/// </exception>
		/// <exception cref="XPIllegalArgumentException"> If the passed object is not a empty string, append passed string param name with Parameter to produce the exception message
		/// </exception>
		public static void checkValidStringParam(System.String toCheck, System.String paramName)
		{
			// The null check must run first, because the next two checks read toCheck without
			// guarding against null.
			checkNotNull(toCheck, paramName);
			checkNotEmptyString(toCheck, paramName);
			checkStringLengthLessThanEqualsMax(toCheck, paramName);
		}
		
		/// <summary>Throws an internal exception if the object is null.
		/// 
		/// </summary>
		/// <param name="toCheck">object to check.
		/// </param>
		/// <param name="returnObjectName">name of object </param>
		public static void checkReturnValueNotNull(System.Object toCheck, System.String returnObjectName)
		{
			// The exception is created and thrown, so a null value stops the
			// caller.
			if (toCheck == null)
                throw XPProceduralExceptionTranslationPolicy.createInternalException(returnObjectName + " does not exist");
		}
		
		
		/// <summary>  Throws a XPIllegalArgumentException if string length is greater than the default maximum.
		/// 
		/// </summary>
		/// <param name="toCheck">name of string to be checked.
		/// </param>
		/// <param name="paramName">name of param 
		/// </param>
		/// <exception cref="XPIllegalArgumentException"> If the passed object length is greater than the default maximum of 255 characters
		/// </exception>
		public static void  checkStringLengthLessThanEqualsMax(System.String toCheck, System.String paramName)
		{
			// default maximum length is 255 characters
			int DefaultMaxLength = 255;
			// Strings longer than 255 characters are rejected; a string of exactly 255 is
			// accepted.
			checkStringLengthLessThanEqualsMax(toCheck, paramName, DefaultMaxLength);
		}
		
		/// <summary>  Throws a XPIllegalArgumentException if string length is greater than the maximum.
		/// 
		/// </summary>
		/// <param name="toCheck">name of string to be checked.
		/// </param>
		/// <param name="paramName">name of param
		/// 
		/// </param>
		/// <param name="maxLength">maximum length of the string
		/// </param>
		/// <exception cref="XPIllegalArgumentException">If the passed object length is greater than the passed maximum.
		/// </exception>
		public static void  checkStringLengthLessThanEqualsMax(System.String toCheck, System.String paramName, int maxLength)
		{
			if (toCheck.Length > maxLength)
				throw new XPIllegalArgumentException("Parameter " + paramName + " cannot have more than " + maxLength + " characters.");
		}
		
		/// <summary>  Throws a XPIllegalArgumentException if string is empty.
		/// 
		/// </summary>
		/// <param name="toCheck">name of string to be checked.
		/// </param>
		/// <param name="paramName">name of param 
		/// </param>
		/// <exception cref="XPIllegalArgumentException">If the passed object is a empty string
		/// </exception>
		public static void  checkNotEmptyString(System.String toCheck, System.String paramName)
		{
			// The Length test repeats the Equals test, so only the empty string "" is rejected. A
			// string of spaces passes.
			if (toCheck.Equals("") && toCheck.Length == 0)
				throw new XPIllegalArgumentException("Parameter " + paramName + " cannot be an empty string.");
		}
		
		/// <summary>  Throws a XPIllegalArgumentException if int is negative.
		/// 
		/// </summary>
		/// <param name="toCheck">name of int to be checked.
		/// </param>
		/// <param name="paramName">name of param 
		/// 
		/// </param>
		/// <param name="zeroValueAccepted">true if zero value is accepted as valid; false if not.
		/// </param>
		/// <exception cref="XPIllegalArgumentException">If the passed object lesser than zero
		/// </exception>
		public static void  checkNonNegativeInt(int toCheck, System.String paramName, bool zeroValueAccepted)
		{
			// With zeroValueAccepted set to false, zero fails with a "must be positive" message.
			if (zeroValueAccepted && toCheck < 0)
				throw new XPIllegalArgumentException("Parameter " + paramName + " cannot be negative.");
			else if (( ! zeroValueAccepted) && toCheck <= 0)
				throw new XPIllegalArgumentException("Parameter " + paramName + " must be positive.");
		}
		
		/// <summary>  Checks if the passed is an empty array or not.
		/// 
		/// </summary>
		/// <param name="toCheck">name of array to be checked.
		/// </param>
		/// <returns> If array size is 0, returns true
		/// 
		/// </returns>
		public static bool isEmptyArray(System.Object[] toCheck)
		{
			// A null array throws on Length here instead of being reported as empty.
			if (toCheck.Length == 0)
				return true;
			else
				return false;
		}
		
		/// <summary>  Compares the passed object to null.
		/// 
		/// </summary>
		/// <param name="toCheck">name of object to be checked.
		/// 
		/// </param>
		/// <returns> If object is null, returns true
		/// 
		/// </returns>
		public static bool isNull(System.Object toCheck)
		{
			return toCheck == null;
		}
		
		/// <summary>  Throws a XPIllegalArgumentException if array is empty.
		/// 
		/// </summary>
		/// <param name="toCheck">name of array to be checked.
		/// </param>
		/// <param name="paramName">name of param 
		/// </param>
		/// <exception cref="XPIllegalArgumentException"> If the passed array size is 0
		/// </exception>
		public static void  checkNotEmptyArray(System.Object[] toCheck, System.String paramName)
		{
			if (isEmptyArray(toCheck))
				throw new XPIllegalArgumentException("Parameter " + paramName + " cannot be zero-length.");
		}
		
		// second version for int arrays
		/// <summary>  Throws a XPIllegalArgumentException if array is empty.
		/// 
		/// </summary>
		/// <param name="toCheck">name of array to be checked.
		/// </param>
		/// <param name="paramName">name of param 
		/// </param>
		/// <exception cref="XPIllegalArgumentException"> If the passed array size is 0
		/// </exception>
		public static void  checkNotEmptyArray(int[] toCheck, System.String paramName)
		{
			if (toCheck.Length == 0)
				throw new XPIllegalArgumentException("Parameter " + paramName + " cannot be zero-length.");
		}
	}
}

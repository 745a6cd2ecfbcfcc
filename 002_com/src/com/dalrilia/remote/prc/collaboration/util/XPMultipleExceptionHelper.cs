/*
 * Provides an escaping scheme for joining strings: each '|' inside a part is doubled, and "|#"
 * (getDelimter) separates parts. encodeString escapes one part; decodeString splits a joined
 * string on unescaped separators and collapses "||" back to '|'.
 */
using System;

using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.util
{
	public class XPMultipleExceptionHelper
	{
		public const char ESCAPE = '|';
		public const char BOUNDARY = '#';
		
		/// <summary>
		/// The overflow buffer in encodeString starts at 3 chars and triples each time it fills: 3,
		/// 9, 27.
		/// </summary>
		public const int INITIAL_ENCODE_ADD_SIZE = 3;
		public const int ADD_ENCODE_RESIZE_FACTOR = 3;
		
		
		public XPMultipleExceptionHelper()
		{
		}
		
		/// <summary>
		/// Encodes an input string so that any occurence of '|' in the string becomes "||".
		/// </summary>
		public static String encodeString(String input)
		{
			// The array keeps its length. Each '|' shifts the tail right by one and pushes the
			// last char into moreChars. Scanning backwards leaves every index below i untouched.
			// For example, "a|b" becomes "a||" plus overflow "b", which gives "a||b".
			char[] source = XPStringUtility.GetChars(input);
			char[] moreChars = new char[INITIAL_ENCODE_ADD_SIZE];
			int addIndex = 0;
			for (int i = source.Length - 1; i >= 0; i--)
			{
				if (source[i] == ESCAPE)
				{
					moreChars[addIndex] = source[source.Length-1];
					XPArray.Copy(source, i, source, i+1, source.Length - i - 1);
					source[i] = '|';
					
					//add another escape char after the leading escape character
					addIndex++;
					if (addIndex == moreChars.Length)
					{
						moreChars = increaseSize(moreChars);
					}
				}
			}
			// Overflow chars were collected from the end backwards, so they are reversed before
			// being appended.
			reverse(moreChars, addIndex);						
			String returnString = new String(source);
			String additionalString = new String(moreChars, 0, addIndex);
			return returnString + additionalString;
		}

		public static String getDelimter() 
		{
			// Returns "|#"; appending the empty string adds nothing.
			return new XPStringBuilder().Append(ESCAPE).Append("").Append(BOUNDARY).ToString();
		}
		
		/// <summary>
		/// Decodes an input string encoded with encodeString(), changing any occurence of "||" 
		/// to "|", and a "|#" to a separator. The separated parts are returned as a String array.
		/// </summary>
		public static String[] decodeString(String input)
		{
			XPArrayList returnStuff = new XPArrayList();
			char[] source = XPStringUtility.GetChars(input);
			int lastBoundary = 0;
			int howLong = input.Length;
			// For example, "x|#1||2" splits at "|#" and collapses "||", giving ["x", "1|2"]. A '|'
			// followed by any other char is kept as it is.
			for (int i = 0; i < howLong; i++)
			{
				if (source[i] == ESCAPE)
				{
					if ((i+1 < source.Length) && (source[i+1] == ESCAPE))
					{
						// i is not decremented after the collapse, so the kept '|' is not read as
						// an escape again. For example, "||#" decodes to the single part "|#".
						XPArray.Copy(source, i+1, source, i, howLong - i - 1);
						howLong--;
					} 
					else if ((i+1 < source.Length) && (source[i+1] == BOUNDARY))
					{
						String returnElement = new String(source, lastBoundary, i-lastBoundary);
						returnStuff.Add(returnElement);
						i++;
						lastBoundary = i + 1;
					}
				}
			}
			// The final segment is always added and may be empty: "a|#" gives ["a", ""], and ""
			// gives [""].
			if (howLong >= lastBoundary)
			{
				String returnElement = new String(source, lastBoundary, howLong-lastBoundary);
				returnStuff.Add(returnElement);
			}
			String[] returnValue = new String[returnStuff.GetSize()];
			returnStuff.ToArray(returnValue);
			return returnValue;
		}
		
		private static char[] increaseSize(char[] source)
		{
			char[] returnArray = new char[source.Length * ADD_ENCODE_RESIZE_FACTOR];
			XPArray.Copy(source, 0, returnArray, 0, source.Length);
			return returnArray;
		}
		
		private static void reverse(char[] source, int length)
		{
			// Swaps the first length chars in place. For length 3, positions 0 and 2 swap; for
			// length 0, the loop never runs.
			int upperEnd = length-1;
			for (int i = (upperEnd - 1)/2; i >= 0; i--)
			{
				char c = source[i];
				source[i] = source[upperEnd-i];
				source[upperEnd-i] = c;
			}
		}
	}
}

using System;

namespace com.dalrilia.openfoundation.util
{
	/// <summary> Splits a string at any of the delimiter chars; empty tokens are skipped.</summary>
	public class XPStringTokenizer
	{
		private String[] tokens;
		private int next;

		public XPStringTokenizer(String s, String delimiters)
		{
			tokens = s.Split(delimiters.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
		}

		public virtual bool HasMoreElements() { return next < tokens.Length; }

		public virtual String GetNextToken()
		{
			if (next >= tokens.Length)
				throw new XPIllegalStateException("No more tokens.");
			return tokens[next++];
		}
	}
}

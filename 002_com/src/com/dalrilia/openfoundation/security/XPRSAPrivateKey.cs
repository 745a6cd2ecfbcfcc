using System;
using System.Security.Cryptography;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.openfoundation.security
{
	/// <summary> An RSA private key given as the framework's XML key text (&lt;RSAKeyValue&gt;).</summary>
	public class XPRSAPrivateKey
	{
		private RSAParameters parameters;

		/// <summary> Throws XPIllegalArgumentException when key is not a private key in that form.</summary>
		public XPRSAPrivateKey(String key)
		{
			try
			{
				using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
				{
					rsa.FromXmlString(key);
					parameters = rsa.ExportParameters(true);
				}
			}
			catch (Exception e)
			{
				throw new XPIllegalArgumentException("Not an RSA private key: " + e.Message, e);
			}
		}

		internal RSAParameters GetParameters()
		{
			return parameters;
		}
	}
}

/*
 * Lets a .NET ICryptoTransform serve as an IXPCrypto. transform runs the whole input through
 * TransformFinalBlock in a single call and rethrows any failure wrapped in CryptoException.
 */
using System;
using System.Security.Cryptography;
using Dalrilia.Remote.Util;
using com.dalrilia.remote.util.xp;

namespace Dalrilia.Remote.Portlet
{
	internal class CryptoTransformCrypto :  IXPCrypto
	{
		private ICryptoTransform crypto;

		public CryptoTransformCrypto(ICryptoTransform crypto)
		{
			this.crypto = crypto;
		}

		[CLSCompliant(false)]
    public byte[] transform(byte[] input)
    {
				byte[] result = null;
      try
      {
					result = crypto.TransformFinalBlock(input, 0, input.Length);
      }
      catch (Exception cses)
      {
				throw new CryptoException(cses);
      }
			return result;
    }
  }
}

/*
 * Checks the XPCrypto ciphers. RC2 with a text key round-trips a non-ASCII password, and bad input
 * raises the library's own exception types.
 */
using com.dalrilia.openfoundation.security;
using com.dalrilia.openfoundation.util;
using Xunit;

namespace Backend.Tests.Portlet
{
	/// <summary>The credential ciphers XPCrypto hands to the credential provider and setter.</summary>
	public class CryptoTests
	{
		[Fact]
		public void Rc2WithTextKeyRoundTripsAndTextThatIsNoCipherFails()
		{
			IXPCrypto rc2 = XPCrypto.GetInstance(XPCryptoType.RC2_40);
			string cipher = rc2.Encrypt("pässword", "sample key");
			Assert.NotEqual(cipher, rc2.Encrypt("pässword", "sample key")); // random IV
			Assert.Equal("pässword", rc2.Decrypt(cipher, "sample key"));
			// Decrypting text that Encrypt never produced throws XPException.
			Assert.Throws<XPException>(() => rc2.Decrypt("no cipher", "sample key"));
		}

		[Fact]
		public void AesRefusesAKeyOfWrongLengthAndRsaAKeyThatIsNoKey()
		{
			// An AES-128 key is 16 bytes, so a 5-byte key is refused with
			// XPIllegalArgumentException. Text that is not RSA key material is refused the same
			// way.
			Assert.Throws<XPIllegalArgumentException>(() => XPCrypto.GetInstance(XPCryptoType.AES_128).Encrypt("x", new byte[5]));
			Assert.Throws<XPIllegalArgumentException>(() => new XPRSAPrivateKey("not a key"));
		}
	}
}

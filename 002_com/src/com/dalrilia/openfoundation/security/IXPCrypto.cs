using System;

namespace com.dalrilia.openfoundation.security
{
	/// <summary> Symmetric encryption of text: the cipher text is Base64.</summary>
	public interface IXPCrypto
	{
		/// <summary> Encrypts with a key derived from the key text.</summary>
		String Encrypt(String plainText, String key);

		/// <summary> Encrypts with the key bytes as they are.</summary>
		String Encrypt(String plainText, byte[] key);

		String Decrypt(String cipherText, String key);

		String Decrypt(String cipherText, byte[] key);
	}

	/// <summary> Public-key decryption of Base64 cipher text.</summary>
	public interface IXPPKICrypto
	{
		String Decrypt(String cipherText, XPRSAPrivateKey key);
	}
}

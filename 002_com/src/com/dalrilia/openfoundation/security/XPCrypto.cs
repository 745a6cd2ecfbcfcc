/*
 * Encrypts and decrypts UTF-8 text with RC2 or AES, chosen by the XPCryptoType given to
 * GetInstance, and decrypts RSA through a nested class. A text key is hashed into key bytes first,
 * while a byte key goes to the algorithm as it is. Encrypt puts a fresh IV in front of the cipher
 * bytes and Decrypt reads it back from there, so both sides must use the same type and key.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.openfoundation.security
{
	/// <summary> Hands out the framework's RC2, AES and RSA behind IXPCrypto / IXPPKICrypto.</summary>
	public class XPCrypto : IXPCrypto
	{
		private XPCryptoType type;

		private XPCrypto(XPCryptoType type)
		{
			this.type = type;
		}

		public static IXPCrypto GetInstance(XPCryptoType type)
		{
			return new XPCrypto(type);
		}

		public static IXPPKICrypto GetPKIInstance(XPPKICryptoType type)
		{
			return new XPRSACrypto();
		}

		public virtual String Encrypt(String plainText, String key)
		{
			return Encrypt(plainText, KeyFromText(key));
		}

		/// <summary> The cipher text is Base64 of the random IV followed by the CBC/PKCS7 cipher bytes.</summary>
		public virtual String Encrypt(String plainText, byte[] key)
		{
			using (SymmetricAlgorithm algorithm = CreateAlgorithm(key))
			{
				// A new random IV per call makes the same text encrypt to different cipher text
				// each time.
				algorithm.GenerateIV();
				byte[] plain = Encoding.UTF8.GetBytes(plainText);
				byte[] cipher = algorithm.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
				// Example: AES has a 16-byte IV, so 5 bytes of text give 16 cipher bytes and 32
				// bytes before Base64.
				byte[] result = new byte[algorithm.IV.Length + cipher.Length];
				Array.Copy(algorithm.IV, result, algorithm.IV.Length);
				Array.Copy(cipher, 0, result, algorithm.IV.Length, cipher.Length);
				return Convert.ToBase64String(result);
			}
		}

		public virtual String Decrypt(String cipherText, String key)
		{
			return Decrypt(cipherText, KeyFromText(key));
		}

		public virtual String Decrypt(String cipherText, byte[] key)
		{
			try
			{
				using (SymmetricAlgorithm algorithm = CreateAlgorithm(key))
				{
					byte[] data = Convert.FromBase64String(cipherText);
					// The IV is one block long, 16 bytes for AES and 8 for RC2, matching what
					// Encrypt put in front.
					int ivLength = algorithm.BlockSize / 8;
					byte[] iv = new byte[ivLength];
					Array.Copy(data, iv, ivLength);
					algorithm.IV = iv;
					byte[] plain = algorithm.CreateDecryptor().TransformFinalBlock(data, ivLength, data.Length - ivLength);
					return Encoding.UTF8.GetString(plain);
				}
			}
			catch (XPException)
			{
				// An XPException is rethrown as it is; every other failure, such as bad Base64 or
				// a padding error, is wrapped with its message.
				throw;
			}
			catch (Exception e)
			{
				throw new XPException("Cannot decrypt: " + e.Message, e);
			}
		}

		private SymmetricAlgorithm CreateAlgorithm(byte[] key)
		{
			// RC2_40 selects RC2; every other type, AES_128 included, selects AES.
			SymmetricAlgorithm algorithm = type == XPCryptoType.RC2_40 ? (SymmetricAlgorithm) RC2.Create() : Aes.Create();
			try
			{
				algorithm.Key = key;
			}
			catch (CryptographicException e)
			{
				// The algorithm is disposed before throwing, since the caller never receives it.
				algorithm.Dispose();
				throw new XPIllegalArgumentException("Key of " + key.Length + " bytes does not fit " + type, e);
			}
			return algorithm;
		}

		/// <summary> A text key gives the first bytes of its MD5 hash: 5 for RC2_40, 16 for AES_128.</summary>
		private byte[] KeyFromText(String key)
		{
			byte[] hash;
			using (MD5 md5 = MD5.Create())
				hash = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
			// MD5 always gives 16 bytes, so AES_128 uses the whole hash and RC2_40 keeps 40 bits.
			byte[] result = new byte[type == XPCryptoType.RC2_40 ? 5 : 16];
			Array.Copy(hash, result, result.Length);
			return result;
		}

		private class XPRSACrypto : IXPPKICrypto
		{
			/// <summary> Base64 cipher text, PKCS#1 v1.5 padding, UTF-8 plain text.</summary>
			public virtual String Decrypt(String cipherText, XPRSAPrivateKey key)
			{
				try
				{
					// The key goes into a fresh provider on each call, so no key state stays
					// between calls.
					using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
					{
						rsa.ImportParameters(key.GetParameters());
						return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(cipherText), false));
					}
				}
				catch (Exception e)
				{
					// Any failure, including bad Base64 or a key that does not match, becomes
					// XPException.
					throw new XPException("Cannot decrypt: " + e.Message, e);
				}
			}
		}
	}
}

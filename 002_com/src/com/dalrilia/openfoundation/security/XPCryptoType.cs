namespace com.dalrilia.openfoundation.security
{
	/// <summary> Symmetric algorithms XPCrypto.GetInstance hands out.</summary>
	public enum XPCryptoType
	{
		RC2_40,
		AES_128
	}

	/// <summary> Public-key algorithms XPCrypto.GetPKIInstance hands out.</summary>
	public enum XPPKICryptoType
	{
		RSA
	}
}

/*
 * Wraps RSACryptoServiceProvider in two ways. RsaCipher does direct RSA encryption, decryption,
 * signing and verification with a key given as XML. The outer static Encrypt and Decrypt do hybrid
 * encryption, where a fresh symmetric key encrypts the data and RSA wraps that key. Each Text
 * method is its byte method plus UTF-8 and Base64 conversion. Every call builds and disposes its
 * own provider, so no key state is shared between calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;

internal sealed class RsaHybridCrypto
{
	internal sealed class RsaCipher
	{
		/// <summary>
		/// Set once at construction and passed as the OAEP flag to Encrypt and Decrypt; it also
		/// selects which limit GetMaxDataLength applies, so the encrypting and decrypting sides
		/// must agree on it.
		/// </summary>
		private readonly bool useOaep;

		public RsaCipher()
		{
			useOaep = false;
		}

		public RsaCipher(bool useOaep)
		{
			this.useOaep = useOaep;
		}

		internal static RsaCipher Create()
		{
			return new RsaCipher();
		}

		public byte[] DecryptBytes(byte[] data, int keySize, string xmlKey)
		{
			if (data.Length == 0)
			{
				throw new ArgumentException(global::StringResolver.a(547580555), global::StringResolver.a(547580607));
			}
			if (!IsValidKeySize(keySize))
			{
				throw new ArgumentException(global::StringResolver.a(547580586), global::StringResolver.a(547580630));
			}
			RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(keySize);
			try
			{
				rsa.FromXmlString(xmlKey);
				return rsa.Decrypt(data, useOaep);
			}
			finally
			{
				((IDisposable)rsa).Dispose();
			}
		}

		public string DecryptText(string text, int keySize, string xmlKey)
		{
			byte[] encrypted = Convert.FromBase64String(text);
			byte[] decrypted = DecryptBytes(encrypted, keySize, xmlKey);
			return Encoding.UTF8.GetString(decrypted);
		}

		public byte[] EncryptBytes(byte[] data, int keySize, string xmlKey)
		{
			if (data.Length == 0)
			{
				throw new ArgumentException(global::StringResolver.a(547580555), global::StringResolver.a(547580607));
			}
			// The length limit is checked before the key size is validated, so oversized data is
			// reported even when the key size would also be rejected.
			int maxLength = GetMaxDataLength(keySize);
			if (data.Length > maxLength)
			{
				throw new ArgumentException(string.Format(global::StringResolver.a(547580608), maxLength), global::StringResolver.a(547580607));
			}
			if (!IsValidKeySize(keySize))
			{
				throw new ArgumentException(global::StringResolver.a(547580586), global::StringResolver.a(547580630));
			}
			RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(keySize);
			try
			{
				rsa.FromXmlString(xmlKey);
				return rsa.Encrypt(data, useOaep);
			}
			finally
			{
				((IDisposable)rsa).Dispose();
			}
		}

		public string EncryptText(string text, int keySize, string xmlKey)
		{
			return Convert.ToBase64String(EncryptBytes(Encoding.UTF8.GetBytes(text), keySize, xmlKey));
		}

		public byte[] SignBytes(byte[] data, int keySize, string xmlKey)
		{
			if (data.Length == 0)
			{
				throw new ArgumentException(global::StringResolver.a(547580555), global::StringResolver.a(547580607));
			}
			if (!IsValidKeySize(keySize))
			{
				throw new ArgumentException(global::StringResolver.a(547580586), global::StringResolver.a(547580630));
			}
			RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(keySize);
			try
			{
				rsa.FromXmlString(xmlKey);
				// Signs the SHA-1 hash of the data, so VerifyBytes must use the same hash to
				// accept the signature.
				return rsa.SignData(data, new SHA1CryptoServiceProvider());
			}
			finally
			{
				((IDisposable)rsa).Dispose();
			}
		}

		public string SignText(string text, int keySize, string xmlKey)
		{
			byte[] data = Encoding.UTF8.GetBytes(text);
			return Convert.ToBase64String(SignBytes(data, keySize, xmlKey));
		}

		internal static bool VerifyBytes(byte[] data, int keySize, string xmlKey, byte[] signature)
		{
			if (data.Length == 0)
			{
				throw new ArgumentException(global::StringResolver.a(547580555), global::StringResolver.a(547580607));
			}
			if (!IsValidKeySize(keySize))
			{
				throw new ArgumentException(global::StringResolver.a(547580586), global::StringResolver.a(547580630));
			}
			RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(keySize);
			try
			{
				rsa.FromXmlString(xmlKey);
				return rsa.VerifyData(data, new SHA1CryptoServiceProvider(), signature);
			}
			finally
			{
				((IDisposable)rsa).Dispose();
			}
		}

		internal static bool VerifyText(string text, int keySize, string xmlKey, string signature)
		{
			byte[] data = Encoding.UTF8.GetBytes(text);
			byte[] signatureBytes = Convert.FromBase64String(signature);
			return VerifyBytes(data, keySize, xmlKey, signatureBytes);
		}

		/// <summary>
		/// Accepts 384 to 16384 bits inclusive in steps of 8: 1024 passes, 1020 fails the modulus
		/// test and 320 fails the range test.
		/// </summary>
		private static bool IsValidKeySize(int keySize)
		{
			if (keySize >= 384 && keySize <= 16384)
			{
				return keySize % 8 == 0;
			}
			return false;
		}

		/// <summary>
		/// For a 1024-bit key, (1024 - 384) / 8 = 80, which gives 117 bytes without OAEP and 87
		/// bytes with OAEP. Those are the 128-byte modulus minus 11 and minus 41 bytes of padding.
		/// </summary>
		private int GetMaxDataLength(int keySize)
		{
			if (useOaep)
			{
				return (keySize - 384) / 8 + 7;
			}
			return (keySize - 384) / 8 + 37;
		}
	}

	public RsaHybridCrypto()
	{
	}

	internal static string Decrypt(string xmlKey, string text)
	{
		// Created with the default key size, but FromXmlString replaces the key, so KeySize in
		// DecryptHybrid reflects the imported key.
		RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
		try
		{
			rsa.FromXmlString(xmlKey);
			byte[] decrypted = DecryptHybrid(rsa, Convert.FromBase64String(text));
			return Encoding.UTF8.GetString(decrypted);
		}
		finally
		{
			((IDisposable)rsa).Dispose();
		}
	}

	internal static string Encrypt(string xmlKey, string text)
	{
		RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
		try
		{
			rsa.FromXmlString(xmlKey);
			return Convert.ToBase64String(EncryptHybrid(rsa, Encoding.UTF8.GetBytes(text)));
		}
		finally
		{
			((IDisposable)rsa).Dispose();
		}
	}

	/// <summary>
	/// Reads the layout EncryptHybrid writes: the wrapped key (KeySize / 8 bytes), then the IV,
	/// then the ciphertext. The IV length comes from a new default algorithm, so both sides must
	/// resolve to the same one. With a 2048-bit key and a 16-byte IV, the ciphertext starts at
	/// offset 272.
	/// </summary>
	private static byte[] DecryptHybrid(RSA rsa, byte[] data)
	{
		SymmetricAlgorithm algorithm = SymmetricAlgorithm.Create();
		byte[] encryptedKey = new byte[rsa.KeySize >> 3];
		Buffer.BlockCopy(data, 0, encryptedKey, 0, encryptedKey.Length);
		byte[] key = new RSAPKCS1KeyExchangeDeformatter(rsa).DecryptKeyExchange(encryptedKey);
		byte[] iv = new byte[algorithm.IV.Length];
		Buffer.BlockCopy(data, encryptedKey.Length, iv, 0, iv.Length);
		using (ICryptoTransform decryptor = algorithm.CreateDecryptor(key, iv))
		{
			return decryptor.TransformFinalBlock(data, encryptedKey.Length + iv.Length, data.Length - (encryptedKey.Length + iv.Length));
		}
	}

	private static byte[] EncryptHybrid(RSA rsa, byte[] data)
	{
		// The new instance generates a random key and IV, so encrypting the same text twice gives
		// different output.
		using (SymmetricAlgorithm algorithm = SymmetricAlgorithm.Create())
		{
			byte[] encrypted;
			using (ICryptoTransform encryptor = algorithm.CreateEncryptor())
			{
				encrypted = encryptor.TransformFinalBlock(data, 0, data.Length);
			}
			// The wrapped key is as long as the RSA modulus in bytes, which DecryptHybrid relies
			// on to find where the IV starts.
			byte[] exchangedKey = new RSAPKCS1KeyExchangeFormatter(rsa).CreateKeyExchange(algorithm.Key);
			byte[] array = new byte[exchangedKey.Length + algorithm.IV.Length + encrypted.Length];
			Buffer.BlockCopy(exchangedKey, 0, array, 0, exchangedKey.Length);
			Buffer.BlockCopy(algorithm.IV, 0, array, exchangedKey.Length, algorithm.IV.Length);
			Buffer.BlockCopy(encrypted, 0, array, exchangedKey.Length + algorithm.IV.Length, encrypted.Length);
			return array;
		}
	}
}

// Stand-in for the AES_Encryption library (AES_Encryption.AES), which no package registry serves.
// It does real AES (System.Security.Cryptography) with the members Common.Utils.Encryption calls.
// The key and IV come from the password and the constructor's key, so the same text always gives
// the same cipher text: the login compares encoded user names and passwords in SQL.
using System;
using System.Security.Cryptography;
using System.Text;

namespace AES_Encryption
{
	public class AES
	{
		private readonly byte[] salt;

		public AES(string key)
		{
			salt = Encoding.UTF8.GetBytes((key ?? string.Empty) + "AES_Encryption");
		}

		public string Encrypt(string data, string password, int bits)
		{
			using (Rijndael cipher = CreateCipher(password, bits))
			using (ICryptoTransform encryptor = cipher.CreateEncryptor())
			{
				byte[] plain = Encoding.UTF8.GetBytes(data ?? string.Empty);
				return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
			}
		}

		public string Decrypt(string data, string password, int bits)
		{
			using (Rijndael cipher = CreateCipher(password, bits))
			{
				// No padding check here: cipher text made with another key still decodes to some text.
				cipher.Padding = PaddingMode.None;
				using (ICryptoTransform decryptor = cipher.CreateDecryptor())
				{
					byte[] encrypted = Convert.FromBase64String(data);
					byte[] plain = decryptor.TransformFinalBlock(encrypted, 0, encrypted.Length);
					int length = plain.Length;
					int pad = length > 0 ? plain[length - 1] : 0;
					if (pad > 0 && pad <= 16 && pad <= length)
					{
						bool isPadding = true;
						for (int i = length - pad; i < length; i++)
							isPadding &= plain[i] == pad;
						if (isPadding)
							length -= pad;
					}
					return Encoding.UTF8.GetString(plain, 0, length);
				}
			}
		}

		private Rijndael CreateCipher(string password, int bits)
		{
			Rijndael cipher = Rijndael.Create();
			cipher.BlockSize = 128;
			cipher.KeySize = bits;
			cipher.Mode = CipherMode.CBC;
			cipher.Padding = PaddingMode.PKCS7;
			using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(password ?? string.Empty, salt, 1000))
			{
				cipher.Key = derive.GetBytes(bits / 8);
				cipher.IV = derive.GetBytes(16);
			}
			return cipher;
		}
	}
}

/*
 * Encrypts and decrypts strings with an AES helper, using a shared password that is itself
 * decrypted from a stored ciphertext and cached in a static field. Each Encode or Decode call
 * builds a new AES object, fetches the password through EncoderPassword and returns an empty
 * string if anything fails. ToNumString works on its own and turns text into hexadecimal character
 * codes.
 */
using System;

namespace Common.Utils
{
	/// <summary>
	/// Encodes and decodes text using AES.
	/// </summary>
	public class Encryption
	{
		/// <summary>
		/// Cache for the decrypted password. While it holds an empty string, each EncoderPassword
		/// call runs the decryption again.
		/// </summary>
		private static string strEncoderPassword = "";
		#region Private Methods
		/// <summary>
		/// Password used to encode and decode a certain text
		/// </summary>
		private static string EncoderPassword()
		{
			if (Encryption.strEncoderPassword != "")
				return Encryption.strEncoderPassword;
			
			AES_Encryption.AES oAes = null;

			try
			{
				oAes = new AES_Encryption.AES("<AES_KEY_PLACEHOLDER>");
				Encryption.strEncoderPassword = oAes.Decrypt("4y/LBapE/BWQrqzF0cgWc8evwil+05MH4LLc4BgGkGIvV1ERTVM3UKWKgaaHTOr9","",256);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				oAes = null;
			}

			return Encryption.strEncoderPassword;
		}
		#endregion

		#region Public Methods

		public static string Encode(string data)
		{
			// The one-argument Encode and Decode both use 128 bits, so their outputs pair with
			// each other.
			return Encode(data,128);
		}

		public static string Encode(string data, int bits)
		{
			AES_Encryption.AES oAes = null;
			string returnValue = string.Empty;
			try
			{
				oAes = new AES_Encryption.AES("<AES_KEY_PLACEHOLDER>");
				// Failures land in the empty catch, including one rethrown from EncoderPassword,
				// so callers get an empty string instead of an exception.
				returnValue = oAes.Encrypt(data, EncoderPassword(), bits);
			}
			catch(Exception ex)
			{
				
			}
			finally
			{
				oAes = null;
			}
			return returnValue;
		}

		public static string Decode(string encodedData)
		{
			return Decode(encodedData,128);
		}

		public static string Decode(string encodedData, int bits)
		{
			AES_Encryption.AES oAes = null;
			string returnValue = "";
			try
			{
				oAes = new AES_Encryption.AES("<AES_KEY_PLACEHOLDER>");
				returnValue = oAes.Decrypt(encodedData, EncoderPassword(), bits);
				
			}
			catch(Exception ex)
			{
				
			}
			finally
			{
				oAes = null;
			}
			return returnValue;
		}

		public static string ToNumString(string text)
		{
			string resultValue = string.Empty;
			char[] charValues = text.ToCharArray();
			foreach(char letter in charValues)
			{
				// Appends each character's code in hex with no padding. For example, "A1" gives
				// "41" then "31", so "4131"; codes below 16 give a single digit.
				resultValue += System.Convert.ToString(System.Convert.ToInt32(letter),16);
			}
			return resultValue;

		}
		#endregion
	}
}

using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace AdvancedFilesInformation.AdvancedFilesInformation
{
	/// <summary>
	/// Gathers a file's name, size, version, dates, long and short paths, CRC32 and MD5 once, in
	/// the constructor. Each property is a string that never changes after construction.
	/// </summary>
	public class AdvanceFileInfo
	{
		// 'To get Hash value for MD5 and Crc32
		//'// Read this to get more about MD5
		//'This class implements the MD5 message-digest algorithm. The message-digest algorithm takes as input a message of arbitrary length and produces as output a 128-bit "fingerprint" or "message digest" of the input. It is conjectured that it is computationally infeasible to produce two messages having the same message digest, or to produce any message having a given prespecified target message digest. The MD5 algorithm is intended for digital signature applications, where a large file must be "compressed" in a secure manner before being encrypted with a private (secret) key under a public-key cryptosystem such as RSA/DSA.

		private string m_Name;
		private string m_Size;
		private string m_Version;
		private string m_DateCreated;
		private string m_DateLastAccessed;
		private string m_DateLastModified;
		private string m_Path;
		private string m_ShortName;
		private string m_shortPath;
		private string m_CRC32Hash;
		private string m_MD5Hash;

		public string FileName
		{
			get
			{
				return m_Name;
			}
		}

		public string FileSize
		{
			get
			{
				return m_Size;
			}
		}

		public string FileVersion
		{
			get
			{
				return m_Version;
			}
		}

		public string FileDateCreated
		{
			get
			{
				return m_DateCreated;
			}
		}

		public string FileDateLastAccessed
		{
			get
			{
				return m_DateLastAccessed;
			}
		}

		public string FileDateLastModified
		{
			get
			{
				return m_DateLastModified;
			}
		}

		public string FilePath
		{
			get
			{
				return m_Path;
			}
		}

		public string FileShortName
		{
			get
			{
				return m_ShortName;
			}
		}

		public string FileshortPath
		{
			get
			{
				return m_shortPath;
			}
		}

		public string FileCRC32Hash
		{
			get
			{
				return m_CRC32Hash;
			}
		}

		public string FileMD5Hash
		{
			get
			{
				return m_MD5Hash;
			}
		}

		public AdvanceFileInfo(string fileName)
		{
			m_Name = string.Empty;
			m_Size = string.Empty;
			m_Version = string.Empty;
			m_DateCreated = string.Empty;
			m_DateLastAccessed = string.Empty;
			m_DateLastModified = string.Empty;
			m_Path = string.Empty;
			m_ShortName = string.Empty;
			m_shortPath = string.Empty;
			m_CRC32Hash = string.Empty;
			m_MD5Hash = string.Empty;

			CRC32 objCRC = new CRC32();
			string filePath;
			int iCRC32Hash = 0;
			// FileMode.Open throws if the file is missing, so a bad name fails here before any COM
			// call. FileShare.Read lets other readers keep the file open meanwhile.
			FileStream objFileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read, 8192);

			//'To obtain CRC32
			Stream argstream = objFileStream;
			// The CRC is taken from the stream's current position to its end, so it needs a
			// freshly opened stream.
			iCRC32Hash = objCRC.GetCrc32(ref argstream);
			// The parameter is a ref Stream, so it is cast back to FileStream to close it.
			objFileStream = (FileStream)argstream;
			objFileStream.Close();


			//' To Obtain MD5 Hash
			objFileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read, 8192);
			MD5CryptoServiceProvider objMD5 = new MD5CryptoServiceProvider();
			// The returned digest is discarded. The hex string below reads objMD5.Hash, which is
			// only filled once this call has run.
			objMD5.ComputeHash(objFileStream);
			objFileStream.Close();

			filePath = fileName;


			// This is a late-bound Scripting.FileSystemObject COM object, so it needs Windows with
			// that component registered. Member names are resolved at run time, and a misspelt one
			// fails only when it is reached.
			object fileInfo = Microsoft.VisualBasic.Interaction.CreateObject("Scripting.FileSystemObject", "");
			object objFso = RuntimeHelpers.GetObjectValue(fileInfo);
			object objFile = RuntimeHelpers.GetObjectValue(LateBinding.LateGet(objFso, null, "GetFile", new object[] { fileName }, null, null));
			m_Name = Conversions.ToString(LateBinding.LateGet(objFile, null, "Name", new object[] { }, null, null));
			// Concatenating with "" turns the numeric Size into text.
			m_Size = Conversions.ToString("" + LateBinding.LateGet(objFile, null, "Size", new object[] { }, null, null));
			// GetFileVersion belongs to the FileSystemObject, not the file, and takes the name
			// again.
			m_Version = Conversions.ToString(LateBinding.LateGet(objFso, null, "GetFileVersion", new object[] { fileName }, null, null));
			m_DateCreated = Conversions.ToString(LateBinding.LateGet(objFile, null, "DateCreated", new object[] { }, null, null));
			m_DateLastAccessed = Conversions.ToString(LateBinding.LateGet(objFile, null, "DateLastAccessed", new object[] { }, null, null));
			m_DateLastModified = Conversions.ToString(LateBinding.LateGet(objFile, null, "DateLastModified", new object[] { }, null, null));
			m_Path = Conversions.ToString(LateBinding.LateGet(objFile, null, "Path", new object[] { }, null, null));
			m_ShortName = Conversions.ToString(LateBinding.LateGet(objFile, null, "ShortName", new object[] { }, null, null));
			m_shortPath = Conversions.ToString(LateBinding.LateGet(objFile, null, "ShortPath", new object[] { }, null, null));

			// X8 gives eight uppercase hex digits, and a negative int shows as its 32-bit pattern:
			// -1 becomes "FFFFFFFF".
			m_CRC32Hash = "" + string.Format("{0:X8}", iCRC32Hash);

			byte[] hash = objMD5.Hash;
			StringBuilder sb = new StringBuilder();
			int i;
			for (i = 0; i < hash.Length; i++)
			{
				byte b = hash[i];
				// X2 pads every byte to two digits (10 gives "0A"), so the 16-byte digest always
				// yields 32 characters.
				sb.Append(string.Format("{0:X2}", b));
			}
			m_MD5Hash = "" + sb.ToString();

		}
	}

}

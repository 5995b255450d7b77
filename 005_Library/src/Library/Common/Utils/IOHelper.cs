/*
 * Wraps file and process tasks: binary serialization of objects to files, whole-file byte reads
 * and writes, launching programs or the shell's Open With dialog, file hashes taken from
 * AdvanceFileInfo, and deletion that reports its result as a bool. The methods are independent
 * static calls with no shared state. The ExecuteFile overloads all pass down to the four-argument
 * version.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using AdvancedFilesInformation;

namespace Common.Utils
{
	/// <summary>
	/// Gets extended IO Operation in the system
	/// </summary>
	public class IOHelper
	{
		#region DLL API

		/// <summary>
		/// Shell entry point that LunchFileOpenWith calls directly, passing an owner window handle
		/// and zeros for the two unnamed arguments.
		/// </summary>
		[DllImport("shell32.dll")]
		public static extern int OpenAs_RunDLL(int hWndOwner, int dwUnKnown, string strFileName, int dwUnKnown2);
		#endregion

		#region Public Methods
		/// <summary>
		/// Check whether a file exist
		/// </summary>
		/// <param name="fileName">File name to check</param>
		/// <returns>Return true if file eixist and false otherwise</returns>
		public static bool IsFileExist(string fileName)
		{
			return System.IO.File.Exists(fileName);
		}
		/// <summary>
		/// Save the state of an object in binary format
		/// </summary>
		/// <param name="obj">Object to save</param>
		/// <param name="fileName">File to save</param>
		public static void SaveObjectState(string fileName, object obj)
		{	
			// FileMode.Create truncates an existing file. The object graph must be marked
			// serializable, or Serialize throws.
			BinaryFormatter formatter = new BinaryFormatter();
			FileStream fs = new FileStream(fileName, FileMode.Create);
			formatter.Serialize(fs, obj);
			fs.Close();
		}
		public static object GetObjectState(string fileName)
		{	
			object obj = null;
			BinaryFormatter formatter = new BinaryFormatter();
			// Expects a file written by SaveObjectState; the caller must cast the returned object
			// to its type.
			FileStream fs = new FileStream(fileName, FileMode.Open);
			obj = formatter.Deserialize(fs);
			fs.Close();
			return obj;
		}
		public static byte[] GetFileObject(string fileName)
		{
			System.IO.FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);
			byte[] objFileObject = new byte[fs.Length];
			// Reads the whole file in one call. int.Parse of the length throws for files larger
			// than int.MaxValue bytes.
			br.Read(objFileObject, 0, int.Parse(fs.Length.ToString()));
			br.Close();
			fs.Close();
			fs = null;
			br = null;
			return objFileObject;
		}
		public static void SaveFileObject(string saveToFileName, byte[] objFileObject)
		{
			// FileMode.CreateNew throws IOException if the target already exists, so this method
			// never overwrites a file.
			System.IO.FileStream fs = new FileStream(saveToFileName, FileMode.CreateNew, FileAccess.Write);
			BinaryWriter bw = new BinaryWriter(fs);
			bw.Write(objFileObject);
			bw.Close();
			fs.Close();
			fs = null;
			bw = null;
		}

		public static void ExecuteFileWithOpenwithDialog(string fileName,bool WaitForExit)
		{
			// Runs rundll32 with the shell32 OpenAs_RunDLL entry point and passes the file name as
			// its argument.
			ExecuteFile("rundll32.exe"," shell32.dll, OpenAs_RunDLL " + fileName,WaitForExit);
		}

		public static void ExecuteFile(string fileName,bool WaitForExit)
		{
			ExecuteFile(fileName,"",WaitForExit);
		}

		public static void ExecuteFile(string fileName,string argument, bool WaitForExit)
		{
			ExecuteFile(fileName,argument,WaitForExit,false);
		}

		public static void ExecuteFile(string fileName,string argument, bool waitForExit, bool winStyleMaximize)
		{
			try
			{
				Process proc = new Process();
				proc.StartInfo.FileName = fileName;
				proc.StartInfo.Arguments = argument;
				if(winStyleMaximize)proc.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
				proc.Start();
				// When waitForExit is true, this blocks the calling thread until the started
				// program ends. A failure to start is swallowed, so callers get no signal.
				if(waitForExit)proc.WaitForExit();
			}
			catch
			{
			}
		}

		public static string GetCRC32Hash(string fileName)
		{
			AdvancedFilesInformation.AdvancedFilesInformation.AdvanceFileInfo fileInfo = new AdvancedFilesInformation.AdvancedFilesInformation.AdvanceFileInfo(fileName);
			return fileInfo.FileCRC32Hash;
		}

		public static string GetMD5Hash(string fileName)
		{
			AdvancedFilesInformation.AdvancedFilesInformation.AdvanceFileInfo fileInfo = new AdvancedFilesInformation.AdvancedFilesInformation.AdvanceFileInfo(fileName);
			return fileInfo.FileMD5Hash;
		}

		public static void LunchFileOpenWith(int ownerHwnd,string fileName)
		{
			OpenAs_RunDLL(ownerHwnd,0,fileName,0);
		}

		public static bool DeleteFile(string path)
		{
			bool isDeleted = false;
			try
			{
				// File.Delete does not throw for a missing file, so the result is true even when
				// nothing was there. Any exception yields false.
				File.Delete(path);
				isDeleted = true;   
			}
			catch
			{}

			return isDeleted;
		}	
		#endregion
	}
}

using System;
using System.Diagnostics;

namespace Common.Utils
{
	/// <summary>
	/// Gets and Sets computer hardware information.
	/// </summary>
	public class Computer
	{
		#region Public Methods
		/// <summary>
		/// Get the Current Computer Name
		/// </summary>
		/// <returns>Return the computer name</returns>
		public static string GetComputerName()
		{
			return System.Net.Dns.GetHostName();
		}
		/// <summary>
		/// Get the Computer IP Address
		/// </summary>
		public static string GetComputerIP()
		{
			
			try
			{
				System.Net.IPHostEntry  iphost;
				string host = "";
				// Resolves this machine's own host name; when several IPv4 addresses are listed,
				// the last one found is returned.
				iphost = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
				foreach (System.Net.IPAddress ipval in iphost.AddressList)
				{
					// InterNetwork is the IPv4 address family, so IPv6 addresses are skipped.
					if (ipval.AddressFamily.ToString() == "InterNetwork")
					{
						host = ipval.ToString();
					}
				}
				return host;
			}
			catch(Exception ex)
			{
				// A lookup failure yields an empty string, the same result as having no IPv4
				// address.
				return "";
			}
		}

		/// <summary>
		/// Kills A Process
		/// </summary>
		public static bool TerminateProccess(string proccessName)
		{
			bool isKilled = false;

			try
			{
				int procId = -1;

				// Only the first process whose name matches is stopped; other instances keep
				// running.
				foreach(Process proc in System.Diagnostics.Process.GetProcesses())
				{
					if(proc.ProcessName == proccessName)
					{
						procId = proc.Id;
						break;
					}
				}
				if(procId != -1)System.Diagnostics.Process.GetProcessById(procId).Kill();
				// True means no exception occurred, including when no process had that name.
				isKilled = true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return isKilled;
		}
		#endregion
		public Computer()
		{
			
		}
	}
}

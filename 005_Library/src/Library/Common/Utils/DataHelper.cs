using System.Data.OleDb;

namespace Common.Utils
{
	/// <summary>
	/// Data Helper Classes
	/// </summary>
	public class DataHelper
	{
		#region Public Methods
		/// <summary>
		/// Clean the OleDBConnection Properly
		/// </summary>
		/// <param name="Connection">OleDbConnection to clean</param>
		public static void CleanOleDBConnection(ref OleDbConnection Connection)
		{
			// A null connection is ignored; ref lets this clear the caller's own variable so it
			// cannot be reused after disposal.
			if(Connection != null)
			{
				Connection.Close();
				Connection.Dispose();
				Connection = null;
			}
		}
		/// <summary>
		/// Clean the OleDbCommand Properly
		/// </summary>
		/// <param name="Command">OleBCommand to clean</param>
		public static void CleanOleDBCommand(ref OleDbCommand Command)
		{
			// Same pattern as the connection: null is ignored and the caller's reference is
			// cleared.
			if(Command != null)
			{
				Command.Dispose();
				Command = null;
			}
		}
		#endregion
	}
}

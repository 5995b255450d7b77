namespace Common
{
	/// <summary>
	/// Save the Variables shared globally by the system
	/// </summary>
	public class SharedVariables
	{
		#region Public Variables
		/// <summary>
		/// Variable that indicates whether a user is logged in
		/// </summary>
		public static bool IsLogged;
		/// <summary>
		/// Variable that indicated the exit status of the system
		/// </summary>
		public static bool IsExit = false;
		/// <summary>
		/// Variable that indicates the application settings
		/// </summary>
		public static VariableType.ApplicationSettings AppSettings;
		/// <summary>
		/// Details of the user currently logged in; being static, one instance is shared by every
		/// part of the system.
		/// </summary>
		public static VariableType.UserInfo CurrentUserInfo;
		#endregion

	}
}

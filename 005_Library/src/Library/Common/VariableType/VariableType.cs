/*
 * Plain data types with no behavior: application settings, mail server settings, a form state enum
 * and user details. The structs have only public fields, so each assignment or argument pass
 * copies every field, the nested MailSettings included.
 */
namespace Common.VariableType
{
    public struct ApplicationSettings
    {
        public bool IsWebSrvsConnected;
        public bool IsCachingEnabled;
        public bool IsWorkOffline;
        public string DBConnectionString;
        public string WSConnectionString;
        public string CacheConnectionString;
        public string LiveConnectionString;
        public string AppTitle;
        public string ApplicationPath;
        public string ComputerName;
        public string ComputerIP;
        public int CompanyFK;
        public string CompanyName;
        public string CompanyAddress;
        public string CompanyReportDisplayAddress;
        public string CompanyOffDay1;
        public string CompanyOffDay2;
        public MailSettings CompanyCorrMailSettings;
    }

    public struct MailSettings
    {
        public string ServerName;
        public string ServerPort;
        public string AcctUserName;
        public string AcctPassword;
    }

    /// <summary>
    /// Values are fixed at 0 to 3, so a default FormState holds FORM_STATE_NEW.
    /// </summary>
    public enum FormState
    {
        FORM_STATE_NEW = 0,
        FORM_STATE_EDIT = 1,
        FORM_STATE_VIEW = 2,
        FORM_STATE_POP = 3
    }

    public struct UserInfo
    {
        public int UserPK;
        public string UserName;
        public string FullName;
        public string SessionId;
        public string EncodedUsername;
        public string EncodedPassword;
        public string Rule;
    }
}

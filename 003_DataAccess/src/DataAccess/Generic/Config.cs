namespace DataAccess.Generic
{
    public class Config
    {
        public Config()
        {
        }
        /// <summary>
        /// One process-wide value shared by every caller; empty until assigned.
        /// </summary>
        public static string ConnectionString = string.Empty;
    }
}

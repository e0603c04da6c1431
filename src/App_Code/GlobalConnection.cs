using System.Configuration;

namespace NORROZA
{
    /// <summary>
    /// The site's one connection string, kept in web.config under "OnlineExam".
    /// </summary>
    public class GlobalConnection
    {
        public static string common()
        {
            return ConfigurationManager.ConnectionStrings["OnlineExam"].ConnectionString;
        }
    }
}

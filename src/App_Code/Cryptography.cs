using System;
using System.Text;
using System.Web;

namespace EVVILOR
{
    /// <summary>
    /// Reads the values the job portal puts in the page's query string: company id, job id,
    /// exam id, exam date and company name, joined by '|' and carried as a URL token.
    /// </summary>
    public class Cryptography
    {
        public string[] DescrambleQueryString(string query)
        {
            return Encoding.UTF8.GetString(HttpServerUtility.UrlTokenDecode(query)).Split('|');
        }
    }
}

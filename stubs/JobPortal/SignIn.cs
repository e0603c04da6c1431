// Stand-in for the job portal's and the staff site's sign-in, which are not part of this project.
// It checks nothing: it puts the given values in the session and sends the browser to the page.
//   /portal.ashx?company=C1&job=JOB1&exam=EX1&date=12/20/2026&name=Acme  (a company, Session["comuid"])
//   /portal.ashx?staff=admin1&name=Admin&rights=A[&logtest=A|admin1|1|0|Admin]  (staff, for the header;
//   a company sign-in after it opens the page with the header filled in)
using System;
using System.Text;
using System.Web;
using System.Web.SessionState;

namespace JobPortal
{
    public class SignIn : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            HttpRequest q = context.Request;
            if (q["staff"] != null)
            {
                context.Session["Empcode"] = q["staff"];
                context.Session["Rights"] = q["rights"];
                context.Session["empName"] = q["name"];
                if (q["logtest"] != null)
                    context.Session["logtest"] = q["logtest"];
            }
            if (q["company"] != null)
            {
                context.Session["comuid"] = q["company"];
                // The inverse of EVVILOR.Cryptography.DescrambleQueryString.
                string values = string.Join("|", new string[] { q["company"], q["job"], q["exam"], q["date"], q["name"] });
                context.Response.Redirect("~/OnlineExamSystem/new_questionupload.aspx?SXDWScb_7sqsXw_cvbD="
                    + HttpServerUtility.UrlTokenEncode(Encoding.UTF8.GetBytes(values)));
            }
            else if (q["staff"] != null)
            {
                context.Response.Redirect("~/portal.ashx");
            }
            else
            {
                context.Response.ContentType = "text/html";
                context.Response.Write("<html><body><p>Job portal sign-in stand-in.</p><ul>"
                    + "<li><a href=\"portal.ashx?company=C1&amp;job=JOB1&amp;exam=EX1&amp;date=12/20/2026&amp;name=Acme%20Ltd\">Company C1, exam EX1 (to schedule)</a></li>"
                    + "<li><a href=\"portal.ashx?company=C1&amp;job=JOB1&amp;exam=EX2&amp;date=12/21/2026&amp;name=Acme%20Ltd\">Company C1, exam EX2 (to upload questions)</a></li>"
                    + "<li><a href=\"portal.ashx?staff=admin1&amp;name=Asha%20Admin&amp;rights=A\">Staff admin1</a> (then a company)</li>"
                    + "</ul></body></html>");
            }
        }
    }
}

/*
 * Tests the page header control, whose fields all carry the Header1$ prefix, by driving it through
 * Browser against the shared site. The tests check the greeting, the two-step password change and
 * the candidate login. A staff member signs in through portal.ashx first and then opens company
 * C1's exam page, which shows the header.
 */
using Xunit;

namespace OnlineExam.Tests;

/// <summary>
/// Tests in the same xUnit collection share one Site fixture and run one at a time.
/// </summary>
[Collection("site")]
public class HeaderTests
{
    readonly Site site;
    public HeaderTests(Site site) { this.site = site; }

    /// <summary>A staff member signed in, then the page opened for a company's exam.</summary>
    Browser Staff(string staff, string name, string logtest = null)
    {
        Browser b = new Browser(site.BaseUrl);
        b.Get("/portal.ashx?staff=" + staff + "&rights=A&name=" + Uri.EscapeDataString(name) + (logtest == null ? "" : "&logtest=" + Uri.EscapeDataString(logtest)));
        return b.Get("/portal.ashx?company=C1&job=JOB1&exam=EXOPEN&date=12/20/2026&name=Acme");
    }

    [Fact]
    public void TheHeaderWelcomesTheStaffMemberOfTheSignIn()
    {
        Browser b = Staff("staff1", "Sam Staff");
        Assert.Equal("Test Exams Ltd, Welcome Sam Staff", b.TextOf("Header1_lbl_cname"));
        Assert.Contains("Cand Code: staff1", b.Text);
        Assert.Contains("Slot Control", b.Text);

        // With a logtest value the header greets the name and code carried in it rather than those
        // of the staff sign-in.
        b = Staff("staff1", "Sam Staff", "A|staff2|1|0|Pat Staff");
        Assert.Equal("Test Exams Ltd, Welcome Pat Staff", b.TextOf("Header1_lbl_cname"));
        Assert.Contains("Cand Code: staff2", b.Text);
    }

    [Fact]
    public void ThePasswordChangesOnlyWithTheOldPassword()
    {
        Browser b = Staff("staff1", "Sam Staff");
        b.Click("Header1$btn_chg_pwd");
        Assert.Equal("Please, Confirm that you are owner of this Account!!!", b.TextOf("Header1_lblmsg"));

        b.Fields["Header1$passwordasked"] = "wrong";
        b.Fields["Header1$chkpwd"] = "on";
        // After a wrong password the returned page has the box unchecked, so the scan leaves it
        // out of Fields.
        b.PostBack("Header1$chkpwd");
        Assert.False(b.Fields.ContainsKey("Header1$chkpwd"));
        b.Fields["Header1$passwordasked"] = "secret";
        b.Fields["Header1$chkpwd"] = "on";
        b.PostBack("Header1$chkpwd");
        Assert.Equal("Now change your Password", b.TextOf("Header1_lblmsg"));

        b.Fields["Header1$passwordasked"] = "secret";
        // The old password is entered here. When it does not match, the stored password stays
        // "secret".
        b.Fields["Header1$lbl_pwd"] = "wrong";
        b.Fields["Header1$finalpwd"] = "changed";
        b.Click("Header1$btnOK");
        Assert.Equal("Invalid Old Password!!!", b.TextOf("Header1_lblmsg"));
        Assert.Equal("secret", site.Scalar("select Password from Profile_creation where Emp_code = 'staff1'"));

        // The Ok of the panel that the change button writes out posts back as the Ok button.
        b.Click("Header1$btn_chg_pwd");
        b.Fields["Header1$passwordasked"] = "secret";
        b.Fields["Header1$lbl_pwd"] = "secret";
        b.Fields["Header1$finalpwd"] = "changed";
        b.PostBack("Header1$btnOK");
        Assert.Equal("Password changed Successfully!!!", b.TextOf("Header1_lblmsg"));
        Assert.Equal("changed", site.Scalar("select Password from Profile_creation where Emp_code = 'staff1'"));
    }

    [Fact]
    public void TheCandidateLoginChecksTheCodes()
    {
        Browser b = site.Company("JOB1", "EXOPEN");
        b.Click("Header1$btnlogin");
        Assert.Equal("username and password can not be blank", b.Alert);
        // This candidate code passes only with access code ACC9, as the next two attempts show.
        b.Fields["Header1$lblcandidate_code"] = "CAND9@JOB9@EX9@C1";
        b.Fields["Header1$lblaccess_code"] = "WRONG";
        b.Click("Header1$btnlogin");
        Assert.Equal("Invalid Login", b.Alert);
        b.Fields["Header1$lblaccess_code"] = "ACC9";
        b.Click("Header1$btnlogin");
        // A successful login redirects to a folder outside the site's prefixes known to Browser,
        // so it shows up as an external redirect instead of being followed.
        Assert.Equal(site.BaseUrl + "/Online_Examination_System/candidatelogin.aspx", b.ExternalRedirect);
    }
}

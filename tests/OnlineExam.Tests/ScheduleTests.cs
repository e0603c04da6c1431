using Xunit;

namespace OnlineExam.Tests;

[Collection("site")]
public class ScheduleTests
{
    readonly Site site;
    public ScheduleTests(Site site) { this.site = site; }

    [Fact]
    public void OpeningThePageShowsTheValuesOfTheQueryString()
    {
        Browser b = site.Company("JOB1", "EXOPEN", "12/20/2026");
        Assert.Equal("Welcome, Acme Ltd", b.TextOf("lbl_com_name"));
        Assert.Equal("JOB1", b.TextOf("lbl_job_id1"));
        Assert.Equal("EXOPEN", b.TextOf("lblExamDetails"));
        Assert.Equal("12/20/2026", b.Fields["txt_exam_date"]);
        Assert.Equal("You Have Not Select Any Slot", b.TextOf("lblmsg_ExamDateTime"));
    }

    [Fact]
    public void WithoutACompanySessionThePageSendsToThePortal()
    {
        Browser b = new Browser(site.BaseUrl);
        b.Get("/OnlineExamSystem/new_questionupload.aspx?SXDWScb_7sqsXw_cvbD=x");
        Assert.Equal("http://www.jobportal.example/Job/Home.aspx", b.ExternalRedirect);
    }
}

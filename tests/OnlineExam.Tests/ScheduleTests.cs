/*
 * Tests the exam scheduling page reached through site.Company with a job, an exam and a date. The
 * tests cover the query-string values, the redirect without a session, working out slots from
 * totals, the list of times and their limit of three exams per date, the slot duration, booking,
 * editing a scheduled slot, the final confirmation and the menu. WithSlots fills in the totals and
 * posts inkSelectSlotTime. Follow then picks a time from the list and btn_Submit1 books it, and
 * each step is checked on the page and in the database.
 */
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
        // A new Browser has no company session, so the page redirects off the site and the
        // redirect is recorded rather than followed.
        b.Get("/OnlineExamSystem/new_questionupload.aspx?SXDWScb_7sqsXw_cvbD=x");
        Assert.Equal("http://www.jobportal.example/Job/Home.aspx", b.ExternalRedirect);
    }

    /// <summary>Works out the slots of an exam: total candidates and candidates per slot.</summary>
    Browser WithSlots(string job, string exam, string date, string total, string perSlot)
    {
        Browser b = site.Company(job, exam, date);
        b.Fields["txt_total_candidate"] = total;
        b.Fields["txt_exam_per_slot"] = perSlot;
        // The question total of 5 comes back as TotalQuestion in ExamSchedule once a slot is
        // booked.
        b.Fields["txt_total_no_of_ques"] = "5";
        return b.PostBack("inkSelectSlotTime");
    }

    [Fact]
    public void SelectingTheSlotTimeWorksOutTheSlotsAndListsTheTimes()
    {
        Browser b = WithSlots("JOBS", "EXSLOT", "01/14/2027", "100", "40");
        // 100 candidates at 40 per slot need 3 slots (40, 40 and 20), so the division rounds up.
        Assert.Equal("3", site.Scalar("select NoOfSlot from JobExamDetails where ExamID = 'EXSLOT'"));
        Assert.Equal("3", b.Fields["txt_exam_slot"]);
        Assert.Matches("<option[^>]*>Slot 1</option>\\s*<option[^>]*>Slot 2</option>\\s*<option[^>]*>Slot 3</option>\\s*</select>", b.Html);
        Assert.Contains("09:00AM - 10:00AM", b.Text);
        Assert.Contains("04:00PM - 05:00PM", b.Text);
        // 11:00AM holds three exams on that date already: it is shown red and can't be picked.
        Assert.Matches("<a[^>]*aspNetDisabled[^>]*color:Red;\">11:00AM - 12:00PM</a>", b.Html);
        // A free time is a postback link, which is what Follow clicks in the later tests.
        Assert.Matches("<a[^>]*href=\"javascript:__doPostBack[^>]*>10:00AM - 11:00AM</a>", b.Html);
    }

    [Fact]
    public void SelectingTheSlotTimeChecksTheDateTheLimitAndTheTotal()
    {
        Browser b = WithSlots("JOBS", "EXRULE", "not a date", "100", "40");
        Assert.Equal("Please Enter Correct Candidate Exam Date", b.Alert);
        b = WithSlots("JOBS", "EXRULE", "01/14/2027", "1000", "301");
        Assert.Equal("You Can Not Select More Than 300 Student Per Slot", b.Alert);
        b = WithSlots("JOBS", "EXRULE", "01/14/2027", "", "40");
        Assert.Equal("Enter Total Number Of Candidate", b.TextOf("lblmsg_ExamDateTime"));
        b = WithSlots("JOBS", "EXRULE", "01/14/2027", "100", "");
        Assert.Equal("Enter Number Of Candidate Per Slot", b.TextOf("lblmsg_ExamDateTime"));
        b = WithSlots("JOBS", "EXRULE", "01/14/2027", "100", "0");
        // A per-slot count of zero shows the runtime's divide-by-zero message in lbl_msg. A total
        // of zero gives 0 slots without an error.
        Assert.Equal("Attempted to divide by zero.", b.TextOf("lbl_msg"));
        b = WithSlots("JOBS", "EXRULE", "01/14/2027", "0", "40");
        Assert.Equal("0", b.Fields["txt_exam_slot"]);
        Assert.Equal("0", site.Scalar("select NoOfSlot from JobExamDetails where ExamID = 'EXRULE'"));
    }

    [Fact]
    public void PickingATimeFillsTheSlotTimesAndTheDurationCanBeChanged()
    {
        // 50 candidates at 50 per slot make one slot. Picking a time fills start and end one hour
        // apart.
        Browser b = WithSlots("JOBP", "EXPICK", "01/15/2027", "50", "50").Follow("10:00AM - 11:00AM");
        Assert.Equal("10:00AM", b.Fields["txt_exam_start_time"]);
        Assert.Equal("11:00AM", b.Fields["txt_exam_end_time"]);
        Assert.DoesNotContain("Txt_slot_duration", b.Html);
        b.Click("Button_Change");
        Assert.Contains("Txt_slot_duration", b.Html);
        b.Fields["Txt_slot_duration"] = "45";
        b.Click("Butt_ok");
        // The end time is the start plus the new duration: 10:00AM plus 45 minutes is 10:45AM.
        Assert.Equal("10:45AM", b.Fields["txt_exam_end_time"]);
        Assert.Equal("45", b.Fields["txt_exam_duration_per_slot"]);
        Assert.DoesNotContain("Txt_slot_duration", b.Html);
        b.Click("Button_Change");
        b.Click("Butt_cancel");
        Assert.DoesNotContain("Txt_slot_duration", b.Html);
    }

    [Fact]
    public void TheSlotDurationIsTwentyToFiftyNineMinutes()
    {
        Browser b = WithSlots("JOBP", "EXPICK", "01/15/2027", "50", "50").Follow("10:00AM - 11:00AM");
        foreach (string minutes in new[] { "19", "60" })
        {
            b.Click("Button_Change");
            b.Fields["Txt_slot_duration"] = minutes;
            b.Click("Butt_ok");
            // Both 19 and 60 are refused, so the accepted range is 20 to 59 minutes, and the end
            // time stays at 11:00AM.
            Assert.Equal("You can not Entry more than 60 or less than 20", b.Alert);
            Assert.Equal("11:00AM", b.Fields["txt_exam_end_time"]);
        }
        // After a refusal the duration box stays on the page, so no Button_Change click is needed
        // before this one.
        b.Fields["Txt_slot_duration"] = "20";
        b.Click("Butt_ok");
        Assert.Equal("10:20AM", b.Fields["txt_exam_end_time"]);
    }

    [Fact]
    public void SchedulingEverySlotBooksThemAndEndsTheScheduling()
    {
        Browser b = WithSlots("JOBB", "EXBOOK", "01/10/2027", "60", "30").Follow("09:00AM - 10:00AM");
        b.Click("btn_Submit1");
        // 60 candidates at 30 per slot make two slots. After the first is booked, ExamRequestUser
        // is 3, and after the last it becomes 4 with a different message.
        Assert.Equal("Your Exam Is Scheduled Successfully.", b.TextOf("lblmsg_ExamDateTime"));
        // Dates are compared in the database as text of the form yyyy-MM-dd HH:mm:ss. The 09:00AM
        // time is slot number 1.
        Assert.Equal("09:00AM - 10:00AM|1", site.Scalar("select TimeSlot || '|' || ScheduledExam from BookExamSlot where SlotNo = '1' and DateOfExam = '2027-01-10 00:00:00'"));
        Assert.Equal("60|30|5|09:00AM|10:00AM", site.Scalar("select TotalCandidate || '|' || CandidatePerSlot || '|' || TotalQuestion || '|' || StartTime || '|' || EndTime from ExamSchedule where ExamID = 'EXBOOK' and NoOfSlot = 'Slot 1'"));
        Assert.Equal("3", site.Scalar("select ExamRequestUser from JobExamDetails where ExamID = 'EXBOOK'"));

        b = b.Follow("02:00PM - 03:00PM");
        b.Click("btn_Submit1");
        Assert.Equal("Slot Scheduled Successfully", b.Alert);
        Assert.Equal("2", site.Scalar("select count(*) from Exam_SlotDetails where ExamID = 'EXBOOK'"));
        Assert.Equal("4", site.Scalar("select ExamRequestUser from JobExamDetails where ExamID = 'EXBOOK'"));
        Assert.Contains("02:00PM", b.TextOf("grdSlottedExam"));
    }

    [Fact]
    public void AnExamCantTakeOneTimeTwiceOnADate()
    {
        Browser b = WithSlots("JOBD", "EXDUP", "01/11/2027", "60", "30").Follow("09:00AM - 10:00AM");
        b.Click("btn_Submit1");
        b = b.Follow("09:00AM - 10:00AM");
        b.Click("btn_Submit1");
        // The second booking of the same time is refused, so both counts still show one booking.
        Assert.Equal("Slot Already Booked.Please Select Another Slot.", b.TextOf("lblmsg_ExamDateTime"));
        Assert.Equal("1", site.Scalar("select count(*) from Exam_SlotDetails where ExamID = 'EXDUP'"));
        Assert.Equal("1", site.Scalar("select ScheduledExam from BookExamSlot where SlotNo = '1' and DateOfExam = '2027-01-11 00:00:00'"));
    }

    [Fact]
    public void ATimeTakesThreeExamsADate()
    {
        Browser b = WithSlots("JOBL", "EXLIMIT", "01/12/2027", "30", "30").Follow("09:00AM - 10:00AM");
        b.Click("btn_Submit1");
        // One booking brings the count to 3, so that time on that date already held two exams.
        Assert.Equal("3", site.Scalar("select ScheduledExam from BookExamSlot where SlotNo = '1' and DateOfExam = '2027-01-12 00:00:00'"));
        // A fourth exam finds the time full.
        b = WithSlots("JOBL", "EXLIMIT2", "01/12/2027", "30", "30");
        // Another exam on the same date now finds the time disabled.
        Assert.Matches("<a[^>]*aspNetDisabled[^>]*>09:00AM - 10:00AM</a>", b.Html);
    }

    [Fact]
    public void TheScheduledSlotCanBeShownAndMovedToAnotherDate()
    {
        // EXGRID already has a scheduled slot, which is listed in grdSlottedExam with a Select
        // link.
        Browser b = site.Company("JOBG", "EXGRID", "01/13/2027");
        b.Follow("Select");
        Assert.Equal("10:00AM", b.Fields["txt_exam_start_time"]);
        Assert.Equal("11:00AM", b.Fields["txt_exam_end_time"]);
        Assert.Equal("60", b.Fields["txt_exam_duration_per_slot"]);
        Assert.Equal("30", b.Fields["txt_total_candidate"]);

        b.Follow("Edit");
        b.Follow("Cancel");
        Assert.DoesNotContain(">Update</a>", b.Html);

        b.Follow("Edit");
        // The date box of the row being edited has a generated name, so it is found by its value.
        // Single also asserts that exactly one field matches.
        string date = b.Fields.Keys.Single(k => k.StartsWith("grdSlottedExam$") && b.Fields[k].Contains("/2027"));
        b.Fields[date] = "not a date";
        b.Follow("Update");
        Assert.Equal("Enter Correct Data mm/dd/year format", b.Alert);

        b.Fields[date] = "01/16/2027";
        b.Follow("Update");
        Assert.Equal("Slot Updated Successfully", b.TextOf("lblmsg_ExamDateTime"));
        Assert.Equal("2027-01-16 00:00:00", site.Scalar("select SlotDate from Exam_SlotDetails where ExamID = 'EXGRID'"));
        Assert.Equal("2027-01-16 00:00:00", site.Scalar("select ExamDate from ExamSchedule where ExamID = 'EXGRID'"));
        // Moving the slot increases the booking count of its time, slot 2 (10:00AM), on the new
        // date and decreases it on the old one.
        Assert.Equal("1", site.Scalar("select ScheduledExam from BookExamSlot where SlotNo = '2' and DateOfExam = '2027-01-16 00:00:00'"));
        Assert.Equal("0", site.Scalar("select ScheduledExam from BookExamSlot where SlotNo = '2' and DateOfExam = '2027-01-13 00:00:00'"));
    }

    [Fact]
    public void FinishingTheSchedulingNeedsTheConfirmation()
    {
        Browser b = site.Company("JOBF", "EXFIN", "01/17/2027");
        // HiddenField6 carries the page's confirmation answer. With "false" the exam stays at
        // ExamRequestUser 3.
        b.Fields["HiddenField6"] = "false";
        b.PostBack("lnkFinalSelection2");
        Assert.Equal("3", site.Scalar("select ExamRequestUser from JobExamDetails where ExamID = 'EXFIN'"));
        b.Fields["HiddenField6"] = "true";
        b.PostBack("lnkFinalSelection2");
        Assert.Equal("Final Slot TimeSlot Is Ready For Your Online Examination", b.TextOf("lblmsg_ExamDateTime"));
        Assert.Equal("4", site.Scalar("select ExamRequestUser from JobExamDetails where ExamID = 'EXFIN'"));
    }

    [Fact]
    public void TheMenuLeadsBackToTheScheduleToThePortalAndOut()
    {
        Browser b = site.Company("JOBN", "EXNAV", "01/18/2027");
        b.PostBack("Own_Exm_Questn");
        // The question page replaces the schedule table, and lnk_candidate_control brings it back.
        Assert.DoesNotContain("tblExamSchedule", b.Html);
        b.PostBack("lnk_candidate_control");
        Assert.Contains("tblExamSchedule", b.Html);
        b.PostBack("lnk_no_of_reg");
        Assert.Equal("http://www.jobportal.example/Job/CompanyAccount.aspx", b.ExternalRedirect);

        b = site.Company("JOBN", "EXNAV", "01/18/2027");
        // The URL is kept so that, after the sign-out, opening it again can show that the session
        // is gone.
        string page = b.Url;
        b.PostBack("Signout");
        Assert.Equal("http://www.jobportal.example/Job/Home.aspx", b.ExternalRedirect);
        b.Get(page);
        Assert.Equal("http://www.jobportal.example/Job/Home.aspx", b.ExternalRedirect);
    }
}

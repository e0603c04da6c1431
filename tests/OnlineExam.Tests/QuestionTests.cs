/*
 * Tests the question pages of a company exam, each reached from the schedule page that
 * site.Company opens, followed by a postback of a menu link. The link lnk_company_control leads to
 * the counts by type and own questions, Admin_Question_set to administrator questions, and
 * Own_Exm_Questn to replacing a question. Each test works on its own job and exam ids, and the
 * results are checked both on the returned page and in the database through site.Scalar.
 */
using Xunit;

namespace OnlineExam.Tests;

[Collection("site")]
public class QuestionTests
{
    readonly Site site;
    public QuestionTests(Site site) { this.site = site; }

    [Fact]
    public void QuestionUploadOpensOnlyOnceTheCandidatesAreChosen()
    {
        // The alert depends on how far the exam has got. EXQ3 has no schedule, EXQ4 has no chosen
        // candidates and EXQ6 already has its questions, and the same checks guard the other two
        // menu links.
        Assert.Equal("You Have Not Select Schedule Your Exam", site.Company("JOBQ", "EXQ3").PostBack("lnk_company_control").Alert);
        Assert.Equal("You Have Not Select Any Candidate For Exam", site.Company("JOBQ", "EXQ4").PostBack("lnk_company_control").Alert);
        Assert.Equal("Your Question Upload Completed", site.Company("JOBQ", "EXQ6").PostBack("lnk_company_control").Alert);
        Assert.Equal("You Have Not Select Any Candidate For Exam", site.Company("JOBQ", "EXQ4").PostBack("Admin_Question_set").Alert);
        Assert.Equal("You Have Not Select Schedule Your Exam", site.Company("JOBQ", "EXQ3").PostBack("Own_Exm_Questn").Alert);
    }

    static Browser SaveCount(Browser b, string type, string count)
    {
        // The dropdown is filled by value, so the type's option text is first converted to its
        // value.
        b.Fields["dr_slct_questiontype"] = b.Option("dr_slct_questiontype", type);
        b.Fields["Txt_totlQuestion"] = count;
        return b.Click("Button_ok");
    }

    [Fact]
    public void TheCountsByTypeAreSavedDeletedAndConfirmedAgainstTheTotal()
    {
        Browser b = site.Company("JOBC", "EXCOUNT").PostBack("lnk_company_control");
        SaveCount(b, "Math", "2");
        SaveCount(b, "English", "2");
        // Saving a type again replaces its count instead of adding to it: Math saved with 2 and
        // then with 1 stores 1.
        SaveCount(b, "Math", "1");
        Assert.Equal("1", site.Scalar("select NumberofQuestion from Exam_typewise_questn where ExamID = 'EXCOUNT' and QuestionType = 'Math'"));
        Assert.Contains("English", b.TextOf("GridView1"));

        // Grid row control names carry generated numbers, so the delete button of the English row
        // is read from the markup.
        b.Click(System.Text.RegularExpressions.Regex.Match(b.Html, "<td>English</td>.*?name=\"(GridView1\\$ctl\\d+\\$Button_delete)\"").Groups[1].Value);
        Assert.Equal("0", site.Scalar("select count(*) from Exam_typewise_questn where ExamID = 'EXCOUNT' and QuestionType = 'English'"));
        b.PostBack("lnkFinalSelection");
        Assert.Equal("Total Number of Question Not Match", b.Alert);

        SaveCount(b, "English", "2");
        b.PostBack("lnkFinalSelection");
        // The types are taken in the grid's order, English first.
        Assert.Equal("11|15|5|1", site.Scalar("select StartIndex || '|' || EndIndex || '|' || DueQuestionEntry || '|' || QuestionUploadstatus from Exam_typewise_questn where ExamID = 'EXCOUNT' and QuestionType = 'Math'"));
        Assert.Equal("1|10|10|1", site.Scalar("select StartIndex || '|' || EndIndex || '|' || DueQuestionEntry || '|' || QuestionUploadstatus from Exam_typewise_questn where ExamID = 'EXCOUNT' and QuestionType = 'English'"));
        Assert.Equal("JOBC", b.TextOf("dr_job_id"));
        Assert.Contains("txt_question_text", b.Html);
    }

    static Browser FillQuestion(Browser b, string text)
    {
        b.Fields["ddl_select_skill"] = "Math";
        b.Fields["txt_question_text"] = text;
        foreach (string option in new[] { "a", "b", "c", "d", "e" })
            b.Fields["txt_ans_" + option] = "answer " + option;
        b.Fields["ddl_answer"] = "b";
        return b;
    }

    [Fact]
    public void OwnQuestionsAreStoredWithTheNextNumberUntilNoneIsDue()
    {
        Browser b = site.Company("JOBO", "EXOWN").PostBack("lnk_company_control");
        FillQuestion(b, "Cleared before it is sent").Click("lk_preview");
        // The preview comes back with the question text emptied.
        Assert.Equal("", b.Fields["txt_question_text"].Trim());

        string jpg = Path.Combine(Path.GetTempPath(), "area.jpg");
        File.WriteAllBytes(jpg, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
        FillQuestion(b, "What is 2 + 2?").Click("btn_Submit", ("FileUpload_ques_image", jpg));
        Assert.Equal("Question Uploaded", b.Alert);
        // The first own question of the exam gets number 1, with the answers that FillQuestion
        // filled in.
        Assert.Equal("1|What is 2 + 2?|answer e|b", site.Scalar("select QuestionNo || '|' || QuestionText || '|' || Ans_option_e || '|' || Answer from Exam_Question where ExamID = 'EXOWN'"));
        string image = site.Scalar("select QuestionImage from Exam_Question where ExamID = 'EXOWN' and QuestionNo = 1");
        Assert.StartsWith("~/OnlineExamSystem/image/area", image);
        // Substring(2) drops the leading "~/" so the stored path can be joined to the site folder.
        Assert.True(File.Exists(Path.Combine(site.SiteRoot, image.Substring(2))));
        // The due count goes down by one for each stored question. ExamRequestUser reads 5 here
        // and moves on to 6 below only once nothing is due.
        Assert.Equal("1", site.Scalar("select DueQuestionEntry from Exam_typewise_questn where ExamID = 'EXOWN'"));
        Assert.Equal("5", site.Scalar("select ExamRequestUser from JobExamDetails where ExamID = 'EXOWN'"));

        string png = Path.Combine(Path.GetTempPath(), "area.png");
        File.WriteAllBytes(png, new byte[] { 0x89, 0x50, 0x4E, 0x47 });
        FillQuestion(b, "What is 3 + 3?").Click("btn_Submit", ("FileUpload_ques_image", png));
        // The .png upload is stored without an image, as N/A.
        Assert.Equal("2|N/A", site.Scalar("select QuestionNo || '|' || QuestionImage from Exam_Question where ExamID = 'EXOWN' and QuestionText = 'What is 3 + 3?'"));
        Assert.Equal("0", site.Scalar("select DueQuestionEntry from Exam_typewise_questn where ExamID = 'EXOWN'"));
        Assert.Equal("6", site.Scalar("select ExamRequestUser from JobExamDetails where ExamID = 'EXOWN'"));
    }

    [Fact]
    public void AdministratorQuestionsAreTakenByTypeUpToTheDueCounts()
    {
        Browser b = site.Company("JOBA", "EXADM").PostBack("Admin_Question_set");
        Assert.Contains("Admin math 3", b.Text);
        Assert.Contains("Admin english 2", b.Text);

        b.Fields["ddl_question_type"] = "English";
        b.PostBack("ddl_question_type");
        Assert.DoesNotContain("Admin math 1", b.Text);
        // ctl02 and ctl03 are the first two data rows of the filtered grid.
        b.Fields["GridView_adminQuestion$ctl02$CheckBox_select"] = "on";
        b.Fields["GridView_adminQuestion$ctl03$CheckBox_select"] = "on";
        b.PostBack("lnkFinalSelection3");
        // Only one of the two ticked English questions is stored, and it takes number 3, while the
        // Math questions saved later get 1 and 2.
        Assert.Equal("3|Admin english 1|d", site.Scalar("select group_concat(QuestionNo || '|' || QuestionText || '|' || Answer) from Exam_Question where ExamID = 'EXADM'"));

        b.Fields["ddl_question_type"] = "Select ALL";
        b.PostBack("ddl_question_type");
        b.Fields["GridView_adminQuestion$ctl01$CheckBox_selectALL"] = "on";
        b.PostBack("GridView_adminQuestion$ctl01$CheckBox_selectALL");
        // Ticking select-all disables the row checkboxes, so the scan no longer posts them.
        Assert.Matches("<input[^>]*name=\"GridView_adminQuestion\\$ctl02\\$CheckBox_select\"[^>]*disabled", b.Html);
        b.PostBack("lnkFinalSelection3");
        Assert.Equal("1,2", site.Scalar("select group_concat(QuestionNo) from (select QuestionNo from Exam_Question where ExamID = 'EXADM' and QuestionType = 'Math' order by QuestionNo)"));
        Assert.Equal("6", site.Scalar("select ExamRequestUser from JobExamDetails where ExamID = 'EXADM'"));
    }

    [Fact]
    public void AnOwnQuestionIsReplacedFromItsPageOfTheList()
    {
        Browser b = site.Company("JOBR", "EXREP").PostBack("Own_Exm_Questn");
        Assert.Contains("Own question 10", b.Text);
        Assert.DoesNotContain("Own question 11", b.Text);
        // GridView paging is a postback with argument Page$2. The first page ends at question 10,
        // so question 11 opens the second page.
        b.PostBack("GridView2", "Page$2");
        Assert.Contains("Own question 12", b.Text);

        // Follow takes the first Replace link on this page, which belongs to question 11.
        b.Follow("Replace");
        Assert.Equal("Own question 11", b.Fields["txt_question"].Trim());
        Assert.Equal("e", b.Fields["DropDownList2"]);
        b.Click("Button_cancel");
        Assert.DoesNotContain("txt_question", b.Html);

        b.Follow("Replace");
        b.Fields["txt_question"] = "Replaced question";
        b.Fields["Text_optna"] = "new a";
        b.Fields["DropDownList2"] = "d";
        b.Click("Button_submit_replace");
        Assert.Equal("Update Successful", b.Alert);
        // Without a new image the question keeps its own.
        Assert.Equal("Replaced question|new a|d|~/OnlineExamSystem/image/q11.jpg", site.Scalar("select QuestionText || '|' || Ans_option_a || '|' || Answer || '|' || QuestionImage from Exam_Question where ExamID = 'EXREP' and QuestionNo = 11"));
    }
}

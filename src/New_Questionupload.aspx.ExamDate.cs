/*
 * Sets and shows the exam date and start time of a job stored in Question_upload_status.
 * fetchDateTime formats the saved schedule for display, and fetchData fills the exam labels for
 * one question id. btnSaveTime_Click first checks that the same schedule is not already stored,
 * then writes the new date and time to every row of the selected job. All of this runs over
 * CF.osql.conn.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class New_Questionupload : System.Web.UI.Page
{

    /// <summary>
    /// Supplies the connection osql.conn and the single-value lookup fetchdata_from_column_select.
    /// </summary>
    CommanFuction CF = new CommanFuction();

    #region For Get the Date and Time
    private void fetchDateTime(string jobId)
    {
        // The first argument is a SQL expression passed where a column is expected: style 106
        // formats the date as dd mon yyyy and style 108 formats the time as hh:mi:ss, joined by '
        // at '.
        string examDateTime = CF.fetchdata_from_column_select("convert(varchar, Exam_Date, 106) + ' at ' + convert(varchar,Exam_start,108)", "Question_upload_status", "Job_id", jobId);

        // An empty result is shown as "Not set".
        if (examDateTime != "")
        {
            lblmsg_ExamDateTime.Text = "Exam Date is " + examDateTime;
        }
        else
        {

            lblmsg_ExamDateTime.Text = "Exam Date is Not set";

        }
    }
    #endregion

    #region For Fetch the Edit Question Details
    private void fetchData(string questId, string empCode, string jobId)
    {
        #region New
        // Only the first row for this question id is read; with no row, the column reads below
        // throw InvalidOperationException.
        string selectQuery = "SELECT Company_Code,Job_id,Question_id,Exam_level,Exam_Name,Exam_Description,Exam_duration, Exam_Date,Exam_start,OwnExam,AdminExam,QuestionPaper_status from Question_upload_status where Question_id = @qId";
        SqlCommand selectCmd = new SqlCommand(selectQuery, CF.osql.conn);
        selectCmd.Parameters.AddWithValue("@qId", questId);
        SqlDataReader dataReader = selectCmd.ExecuteReader();
        dataReader.Read();

        lbl_compID.Text    = dataReader["Company_Code"].ToString();
        lbl_job_id1.Text   = dataReader["Job_id"].ToString();
        txt_examlevel.Text = dataReader["Exam_level"].ToString();
        lblExamName.Text   = dataReader["Exam_Name"].ToString();
        lblDescription.Text= dataReader["Exam_Description"].ToString();
        lblDuration.Text   = dataReader["Exam_duration"].ToString();
        

        dataReader.Close();
        #endregion
    }
    #endregion

    #region Others Operation

    protected void VisiblePanels(Boolean m1, Boolean m2, Boolean m3, Boolean m4, Boolean m5, Boolean m6, Boolean m7, Boolean m8)
    {
    }
    #endregion

    #region For Save the Exam Date Time
    protected void btnSaveTime_Click(object sender, EventArgs e)
    {

        lblmsg_ExamDateTime.Text = "";

        // Index 0 is treated as no job selected.
        if (ddlJobId.SelectedIndex != 0)
        {
            #region for set the Exam Date and Time

            #region For Chech Existing Date and TIme

            // The CASE yields '1' when any row of this job already has the same date and start
            // time, so saving an unchanged schedule reports that it already exists.
            string checkQuery   = "select (case when (select count(*) from Question_upload_status where Job_id=@jobId and Exam_Date=@examDate and Exam_start=@examStart ) >= 1 THEN '1' ELSE '0' END)";
            SqlCommand checkCmd = new SqlCommand(checkQuery, CF.osql.conn);
            checkCmd.Parameters.AddWithValue("@jobId", ddlJobId.SelectedValue);
            checkCmd.Parameters.AddWithValue("@examDate", txtDate.Text);
            checkCmd.Parameters.AddWithValue("@examStart", txtTime.Text);
            string exists   = Convert.ToString(checkCmd.ExecuteScalar());

            #endregion

            if (exists == "0")
            {
                // Updates every row with this job id, not just a single question.
                string sql      = "update Question_upload_status set Exam_Date=@examDate , Exam_start=@examStart where Job_id=@jobId";
                SqlCommand updateCmd = new SqlCommand(sql, CF.osql.conn);
                updateCmd.Parameters.AddWithValue("@examDate", txtDate.Text);
                updateCmd.Parameters.AddWithValue("@examStart", txtTime.Text);
                updateCmd.Parameters.AddWithValue("@jobId", ddlJobId.SelectedValue);
                updateCmd.ExecuteNonQuery();

                lblmsg_ExamDateTime.Text = "Exam Date & Time Set Successfully";

                // The Rights of the logged-in employee decide whether the job id is stored in the
                // session.
                string selectQuery  = "select Rights from Profile_creation where Emp_code=@empCode";
                SqlCommand selectCmd= new SqlCommand(selectQuery, CF.osql.conn);
                selectCmd.Parameters.AddWithValue("@empCode", Session["Empcode"]);
                SqlDataReader reader= selectCmd.ExecuteReader();

                reader.Read();
                string rights = reader["Rights"].ToString();
                reader.Close();

                if (rights == "A")
                {
                    // Because the filter fixes Job_id, max(Job_id) equals the selected job id
                    // whenever a row matches, so Session["max_id"] receives that id as text.
                    string selectExam       = "select max(Job_id) from Question_upload_status where Job_id=@jobId";
                    SqlCommand examCmd      = new SqlCommand(selectExam, CF.osql.conn);
                    examCmd.Parameters.AddWithValue("@jobId", ddlJobId.SelectedValue);
                    SqlDataReader examReader= examCmd.ExecuteReader();

                    examReader.Read();

                    Session["max_id"] = examReader[0].ToString();
                    examReader.Close();

                   
                }
            }
            else
            {
                lblmsg_ExamDateTime.Text = "Date & Time already exist";
            }
            #endregion
        }
        else
        {
            lblmsg_ExamDateTime.Text = "No Job ID selected";
        }
    }
    #endregion

   


}

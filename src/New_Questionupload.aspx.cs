/*
 * Runs a company's exam setup page in ASP.NET Web Forms with three flows. The first splits
 * candidates into numbered slots and books each slot to a shared time slot on a date. The second
 * sets how many questions of each type the exam has and fills those quotas from an administrator
 * bank or by typed entry; the third edits questions already stored. Every request first stores the
 * scrambled part of the query string in url, and handlers descramble it again for the company, job
 * and exam ids. Progress lives in JobExamDetails.ExamRequestUser, which ChaekPreviousFormalities
 * reads to gate each view; status 4 is written when slot scheduling closes and 6 when no question
 * entries are left due.
 */
#region all namespaces
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using EVVILOR;
using NORROZA;
#endregion
public partial class New_Questionupload : System.Web.UI.Page
{
    #region Global Variable
    /// <summary>
    /// Connection string read once per page instance; every method builds its own SqlConnection
    /// from it, so no connection or transaction is shared between methods.
    /// </summary>
    string conn = NORROZA.GlobalConnection.common();
    /// <summary>
    /// Helper whose DescrambleQueryString(url) is indexed throughout: element 0 is used as the
    /// company or user id, 1 as the job id, 2 as the exam id, 3 as the exam date and 4 as the
    /// display name.
    /// </summary>
    Cryptography enc = new Cryptography();
    /// <summary>
    /// Scrambled query text. As an instance field it starts empty on each request until Page_Load
    /// fills it; control event handlers run after Page_Load, so their DescrambleQueryString(url)
    /// calls see the filled value.
    /// </summary>
    string url=""; 
    #endregion

    #region Page Load Event
    /// <summary>
    /// Runs on every request, postbacks included, before any control event handler, so the setup
    /// here applies to each click.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Keeps everything after the first '?' in the query value; when there is no '?', IndexOf
        // returns -1 and Substring(0) keeps the whole value. The value must be present, since
        // Substring is called on it directly.
        url = Request.QueryString["SXDWScb_7sqsXw_cvbD"].Substring(Request.QueryString["SXDWScb_7sqsXw_cvbD"].IndexOf("?") + 1);
        // The onclick hooks are attached again on every request; each returns the script
        // function's result, and a false return stops that button's postback in the browser.
        lnkFinalSelection.Attributes.Add("OnClick", "JavaScript:return Confirmed();");
        lnkFinalSelection3.Attributes.Add("OnClick", "JavaScript:return Confirmed();");

        btn_Submit1.Attributes.Add("OnClick", "JavaScript:return DateTime_Control();");
        btn_Submit.Attributes.Add("OnClick", "JavaScript:return InsertQuestion();");
        Button_submit_replace.Attributes.Add("OnClick", "JavaScript:return InsertQuestion1();");
        Button_ok.Attributes.Add("OnClick", "JavaScript:return check();");
        Butt_ok.Attributes.Add("OnClick", "JavaScript:return acctptid();");
        // Only a session carrying comuid may use the page; any other request is redirected to the
        // portal home page.
        if (Session["comuid"] != null)
        {
            // Values set here persist across postbacks through view state, which is why later
            // handlers read lblExamDetails, lbl_userid and lbl_job_id1 directly.
            if (!IsPostBack)
            {
                #region only once load
                // Each index call descrambles the same url again; elements 0 to 4 feed the welcome
                // text, the ids and the exam date.
                lbl_com_name.Text = "Welcome, " + enc.DescrambleQueryString(url)[4];
                lbl_userid.Text = enc.DescrambleQueryString(url)[0];
                // View 0 is the slot scheduling view; views 1 to 4 are opened by the question menu
                // handlers further down.
                MultiView1.ActiveViewIndex = 0;
                lbl_job_id1.Text = enc.DescrambleQueryString(url)[1];//jobid
                lblExamDetails.Text = enc.DescrambleQueryString(url)[2];
                txt_exam_date.Text = enc.DescrambleQueryString(url)[3];
               
                
                // Order matters: PopulateDropDown may fill the slot list and time list,
                // ViewSlottedExam then shows slots already booked, and the status check comes last
                // to lock the closing link.
                PopulateDropDown();
                ViewSlottedExam();
                string ExamRequestUser = ChaekPreviousFormalities();
                // Statuses 4, 5 and 6 all mean scheduling is already closed, so the link that
                // would write status 4 again is disabled.
                if (ExamRequestUser == "4" || ExamRequestUser == "5" || ExamRequestUser == "6")
                {
                    lnkFinalSelection2.Enabled = false;
                }
               
                // Tr1 is the row for typing a custom slot duration; it stays hidden until
                // Button_Change_Click shows it.
                Tr1.Visible = false;
                #endregion
            }
        }
        else
            Response.Redirect("http://www.jobportal.example/Job/Home.aspx");
    }


    #endregion
    #region candidate control
    //this function for populate dropdown by slot number
    private void PopulateDropDown()
    {
        // Compares how many ExamSchedule rows exist for the exam with JobExamDetails.NoOfSlot.
        // Both are strings, so equality is textual: three rows against NoOfSlot '3' hides the
        // schedule table as complete. Otherwise the table is shown read-only, its defaults come
        // from the first schedule row, and the drop-down gets each slot label not yet scheduled.
        SqlCommand cmd = null;
        SqlConnection conn1 = new SqlConnection(conn);
        SqlDataAdapter sda = null;
        DataSet ds = null;
        SqlDataAdapter sda1 = null;
        try
        {
            conn1.Open();
            sda = new SqlDataAdapter("select NoOfSlot from ExamSchedule where ExamID=@ExamID", conn1);
            sda.SelectCommand.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
            ds = new DataSet();
            sda.Fill(ds);
            // A row count, not a column value: an exam with two scheduled slots gives '2'. With no
            // rows at all the whole block is skipped and nothing on the form changes.
            string slot = ds.Tables[0].Rows.Count.ToString();
            if (slot != "0")
            {
                // NoOfSlot is the slot total saved by inkSelectSlotTime_Click for this exam.
                cmd = new SqlCommand("select NoOfSlot from JobExamDetails where ExamID=@ExamID", conn1);
                cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
                // Read as text through the cast; when no JobExamDetails row matches, ExecuteScalar
                // gives null and the comparison below is false.
                string slot1 = (string)cmd.ExecuteScalar();

                if (slot == slot1)
                {
                    tblExamSchedule.Visible = false;
                }
                else
                {
                    inkSelectSlotTime.Enabled = false;
                    // Marks that some slots are still unscheduled; dropdownlist sets the same
                    // flag.
                    this.ViewState["Incomplete"] = "1";
                    tblExamSchedule.Visible = true;
                    // The summary boxes are locked because their values now come from saved rows
                    // rather than from typing.
                    txt_exam_duration_per_slot.ReadOnly = true;
                    txt_exam_per_slot.ReadOnly = true;
                    txt_exam_date.ReadOnly = true;
                    txt_total_no_of_ques.ReadOnly = true;
                    txt_total_candidate.ReadOnly = true;
                    txt_exam_start_time.ReadOnly = true;
                    txt_exam_end_time.ReadOnly = true;
                    sda1 = new SqlDataAdapter("select * from ExamSchedule where ExamID=@ExamID", conn1);
                    sda1.SelectCommand.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
                    ds = new DataSet();
                    sda1.Fill(ds);
                    // Columns are read by position from the first ExamSchedule row: index 6 as
                    // total questions, 3 as total candidates and 4 as candidates per slot.
                    // Changing the table's column order changes what these boxes show.
                    txt_total_no_of_ques.Text = ds.Tables[0].Rows[0][6].ToString();
                    txt_total_candidate.Text = ds.Tables[0].Rows[0][3].ToString();
                    txt_exam_per_slot.Text = ds.Tables[0].Rows[0][4].ToString();
                    // Builds 'Slot 1' to 'Slot N' at positions 0 to N-1, so any item already in
                    // the list ends up after them.
                    for (int i = 0; i < Convert.ToInt32(slot1); i++)
                    {
                        drSlotNumber.Items.Insert(i, new ListItem("Slot " + Convert.ToString(i + 1)));
                    }
                    // Drops labels that are already scheduled, since column 5 of an ExamSchedule
                    // row holds a slot label. With N = 3 and one row holding 'Slot 2', the list
                    // ends as 'Slot 1', 'Slot 3'.
                    for (int i = 0; i < drSlotNumber.Items.Count; i++)
                    {
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            if (drSlotNumber.Items[i].Text == ds.Tables[0].Rows[j][5].ToString())
                            {
                                drSlotNumber.Items.RemoveAt(drSlotNumber.Items.IndexOf(drSlotNumber.Items[i]));
                                // RemoveAt shifts the next item into position i, so i steps back
                                // to test that item too; break leaves the inner loop because the
                                // removed label needs no further matching.
                                i--;
                                break;
                            }
                        }

                    }
                    // Time slots are listed only while some slot is still open for booking.
                    PopulateDataList();
                }

            }



        }
        catch (Exception er)
        {
            // Errors are shown on the page instead of being rethrown; the finally block still
            // closes the connection.
            lblmsg_ExamDateTime.Text = er.Message;
        }
        finally
        {
            conn1.Close();
            conn1.Dispose();
            ds.Dispose();
            sda.Dispose();
        }
    }
    //this function is for exam request user(4,5 or 6)
    private string ChaekPreviousFormalities()
    {
        // Reads JobExamDetails.ExamRequestUser for the exam as text and keeps a copy in
        // ViewState['Status']. It stays empty when the query fails and is null when no row
        // matches; callers treat both as none of the states they test.
        string ExamRequestUser = "";
        SqlConnection conn2 = new SqlConnection(conn);
        SqlCommand cmd = null;
        try
        {
            conn2.Open();
            string Query = "select ExamRequestUser from JobExamDetails where ExamID=@ExamID";
            cmd = new SqlCommand(Query, conn2);
            cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
            ExamRequestUser = (string)cmd.ExecuteScalar();
        }
        catch (Exception er)
        {
            lblmsg_ExamDateTime.Text = er.Message;
        }
        finally
        {
            conn2.Close();
            conn2.Dispose();
            cmd.Dispose();
        }
        this.ViewState["Status"] = ExamRequestUser;
        return ExamRequestUser;
    }    
    #region logout
    protected void Signout_Click(object sender, EventArgs e)
    {
        // Abandoning the session drops comuid, so a later request fails the Page_Load check;
        // passing true to Redirect ends this response at once.
        Session.Abandon();
        Response.Redirect("http://www.jobportal.example/Job/Home.aspx", true);
    }
    #endregion
    //this function is for completing scheduling the exam
    protected void lnkFinalSelection2_Click(object sender, EventArgs e)
    {
        // Closes scheduling by hand with the same status 4 that btn_Submit1_Click writes once the
        // last slot is booked.
        Updating_JobExamDetailsStatus();
    }
    private void Updating_JobExamDetailsStatus()
    {
        // Acts only when HiddenField6 carries the text 'true' from the browser; any other value
        // makes the click do nothing.
        if (HiddenField6.Value == "true")
        {
            SqlConnection conn3 = new SqlConnection(conn);
            SqlCommand cmd = null;
            SqlTransaction trans = null;
            try
            {
                // Matches both exam and company id; a row under another ComUid is left alone and
                // the row count below is then 0.
                string query = "update JobExamDetails set ExamRequestUser=4 where ExamID=@ExamID and ComUid=@ComUid";
                conn3.Open();
                trans = conn3.BeginTransaction();
                cmd = new SqlCommand(query, conn3);
                cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
                cmd.Parameters.AddWithValue("@ComUid", lbl_userid.Text);
                cmd.Transaction = trans;

                int rowchange = cmd.ExecuteNonQuery();
                // Exactly one row must change; 0 or more than one rolls back and leaves the link
                // enabled.
                if (rowchange == 1)
                {
                    trans.Commit();
                    // On success the message is shown and the link is disabled so the status is
                    // not written twice in this page.
                    lblmsg_ExamDateTime.Text = "Final Slot TimeSlot Is Ready For Your Online Examination";
                    lnkFinalSelection2.Enabled = false;
                }
                else
                {
                    trans.Rollback();
                }
            }
            catch (Exception er)
            {
                lblmsg_ExamDateTime.Text = er.Message;
                trans.Rollback();
            }
            finally
            {
                conn3.Close();
                conn3.Dispose();
                cmd.Dispose();
                trans.Dispose();
            }
        }
    }   
    //this function for edit icon
    protected void Button_Change_Click(object sender, EventArgs e)
    {
       
        // Only shows the custom-duration row and keeps the summary boxes locked; nothing is saved
        // until Butt_ok_Click accepts a value.
        Tr1.Visible = true;
        Button_Change.Visible = true;
        txt_exam_duration_per_slot.ReadOnly = true;
        txt_exam_per_slot.ReadOnly = true;
        txt_exam_date.ReadOnly = true;
        txt_total_no_of_ques.ReadOnly = true;
        txt_total_candidate.ReadOnly = true;

    }
    protected void Butt_ok_Click(object sender, EventArgs e)
    {
        // Accepts a whole number of minutes from 20 to 59; 60 or more, or under 20, only raises a
        // browser alert.
        if (Convert.ToInt32(Txt_slot_duration.Text) < 60 && Convert.ToInt32(Txt_slot_duration.Text) >= 20)
        {
           
            // Builds the end time by replacing the minutes of the start time. For a start of
            // '10:00 AM', LastIndexOf('0') is 4, so the suffix is ' AM', the hour before ':' is
            // '10', and 45 minutes give '10:45 AM'. The start's own minutes are dropped, so the
            // result matches a slot that begins on the hour.
            int length = txt_exam_start_time.Text.LastIndexOf('0');
            string str2 = txt_exam_start_time.Text.Substring(length + 1);
            int index = txt_exam_start_time.Text.IndexOf(':');
            string hour = txt_exam_start_time.Text.Substring(0, index);
            string end_time = hour + ":" + Txt_slot_duration.Text + str2;
            txt_exam_end_time.Text = end_time;
            // The per-slot duration box takes the accepted minutes and the input box is cleared
            // for the next change.
            txt_exam_duration_per_slot.Text = Txt_slot_duration.Text;
            Txt_slot_duration.Text = "";
            Tr1.Visible = false;
            Button_Change.Visible = true;
            txt_exam_duration_per_slot.ReadOnly = true;
            txt_exam_per_slot.ReadOnly = true;
            txt_exam_date.ReadOnly = true;
            txt_total_no_of_ques.ReadOnly = true;
            txt_total_candidate.ReadOnly = true;
        }
        else
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('You can not Entry more than 60 or less than 20');</script>");
    }
    //this function is for cancel the time field
    protected void Butt_cancel_Click(object sender, EventArgs e)
    {
        // Discards the typed duration without touching the start or end time already shown.
        Txt_slot_duration.Text = "";
        Tr1.Visible = false;
    }
    //this function for populate datalist by time-slot
    private void PopulateDataList()
    {
        // Binds every row of Exam_SlotTImeDetails into DataList1, then disables and colours red
        // each time slot already booked enough times on the exam date. The adapters open and close
        // conn1 themselves, since it is passed to them closed.
        DataSet ds = null;
        SqlDataAdapter adp = null;
        SqlConnection conn1 = new SqlConnection(conn);
        SqlTransaction trans = null;
        try
        {
            ds = new DataSet();
            adp = new SqlDataAdapter("select TimeSlot from Exam_SlotTImeDetails", conn1);
            adp.Fill(ds);
            DataList1.DataSource = ds;
            DataList1.DataBind();
            // BookExamSlot keeps a per-date count in ScheduledExam; '0', '1' and '2' still have
            // room, so only a count of 3 or any other value makes a time unselectable. This
            // matches the limit of three checked in btn_Submit1_Click.
            string query3 = "select TimeSlot from BookExamSlot where ScheduledExam not in('0','1','2') and DateOfExam=@DateOfExam";
            SqlCommand cmmand1 = new SqlCommand(query3, conn1);
            cmmand1.Parameters.AddWithValue("@DateOfExam", txt_exam_date.Text);
            SqlDataAdapter ad = new SqlDataAdapter(cmmand1);
            DataSet ds1 = new DataSet();
            ad.Fill(ds1);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {

                    // Matching is by text, so the TimeSlot stored in BookExamSlot must equal the
                    // text of the lnkTimeSlot link exactly.
                    for (int j = 0; j < DataList1.Items.Count; j++)
                    {
                        // lnkTimeSlot is looked up in each DataList item because every item
                        // renders its own copy of the link.
                        LinkButton btn1 = (LinkButton)DataList1.Items[j].FindControl("lnkTimeSlot");
                        if ((ds1.Tables[0].Rows[i]["TimeSlot"]).ToString() == btn1.Text)
                        {
                            btn1.Enabled = false;
                            btn1.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                }
            }



        }
        catch (Exception er)
        {
            lbl_msg.Text = er.Message;
            if (trans != null)
                trans.Rollback();
        }
        finally
        {
            conn1.Dispose();
            adp.Dispose();
            ds.Dispose();
            lblmsg_ExamDateTime.Visible = true;            
        }
    }
    //when user select time then user will get slot number
    protected void inkSelectSlotTime_Click(object sender, EventArgs e)
    {
        // check turns the date into its short form, or '0' when it cannot be parsed; the short
        // form is written back so later queries compare the same text.
        string date = check(txt_exam_date.Text);
        if (date == "0")
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Please Enter Correct Candidate Exam Date');</script>");
        else
        {
            txt_exam_date.Text = date;
            if (txt_total_candidate.Text != "")
            {
                int perSlot;
                // Candidates per slot must parse as an int and be at most 300; above that only an
                // alert is shown.
                if (!int.TryParse(txt_exam_per_slot.Text, out perSlot))
                    lblmsg_ExamDateTime.Text = "Enter Number Of Candidate Per Slot";
                else if (perSlot <= 300)
                {
                    SqlConnection conn2 = new SqlConnection(conn);
                    SqlCommand cmd = null;
                    SqlTransaction trans = null;
                    try
                    {
                        conn2.Open();
                        int studntTotal = Convert.ToInt32(txt_total_candidate.Text);
                        int eachSlotTotalStudent = Convert.ToInt32(txt_exam_per_slot.Text);
                        // The slot count is the ceiling of total over per slot: 250 candidates at
                        // 100 per slot gives 250 / 100 = 2 with remainder 50, so 3 slots, while
                        // 200 at 100 gives exactly 2. A per-slot value of 0 makes the division
                        // throw, and the catch shows the message in lbl_msg.
                        int remder = studntTotal % eachSlotTotalStudent;
                        int eachSlot = studntTotal / eachSlotTotalStudent;
                        if (remder != 0)
                        {
                            eachSlot = eachSlot + 1;
                            txt_exam_slot.Text = eachSlot.ToString();
                        }
                        else
                        {
                            txt_exam_slot.Text = eachSlot.ToString();

                        }
                        // With zero candidates no slot exists, so nothing is saved.
                        if (eachSlot > 0)
                        {

                            trans = conn2.BeginTransaction();
                            // NoOfSlot is stored as text, the form PopulateDropDown and
                            // dropdownlist read back and compare.
                            string query1 = "update JobExamDetails set NoOfSlot=@NoOfSlot where ExamID=@ExamID";
                            cmd = new SqlCommand(query1, conn2);
                            cmd.Parameters.AddWithValue("@NoOfSlot", eachSlot.ToString());
                            cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
                            cmd.Transaction = trans;
                            int rowchange = cmd.ExecuteNonQuery();
                            // The time list and slot list are filled only after exactly one row is
                            // updated and committed, so both reflect the saved slot count.
                            if (rowchange == 1)
                            {
                                trans.Commit();
                                DataList1.Visible = true;
                                PopulateDataList();
                                dropdownlist();

                            }
                            else
                            {
                                trans.Rollback();
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        lbl_msg.Text = er.Message;
                        if (trans != null)
                            trans.Rollback();

                    }
                    finally
                    {
                        conn2.Dispose();
                        if (trans != null)
                            trans.Dispose();
                        conn2.Close();
                        if (cmd != null)
                            cmd.Dispose();
                        lblmsg_ExamDateTime.Visible = true;
                    }

                    if (this.ViewState["Incomplete"] == null)
                        this.ViewState.Remove("Incomplete");
                }
                else
                {
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('You Can Not Select More Than 300 Student Per Slot');</script>");
                }
            }
            else
                lblmsg_ExamDateTime.Text = "Enter Total Number Of Candidate";
        }
    }
    //this function for slot-number
    private void dropdownlist()
    {
        // Reads the saved NoOfSlot and puts 'Slot 1' to 'Slot N' at the front of drSlotNumber,
        // locking the form as PopulateDropDown does. Unlike PopulateDropDown it keeps every label,
        // including ones already present in ExamSchedule.
        SqlCommand cmd = null;
        SqlConnection conn1 = new SqlConnection(conn);

        try
        {
            conn1.Open();
            this.ViewState["Incomplete"] = "1";
            tblExamSchedule.Visible = true;
            txt_exam_duration_per_slot.ReadOnly = true;
            txt_exam_per_slot.ReadOnly = true;
            txt_exam_date.ReadOnly = true;
            txt_total_no_of_ques.ReadOnly = true;
            txt_total_candidate.ReadOnly = true;
            txt_exam_start_time.ReadOnly = true;
            txt_exam_end_time.ReadOnly = true;
            cmd = new SqlCommand("select NoOfSlot from JobExamDetails where ExamID=@ExamID", conn1);
            cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
            string slot = (string)cmd.ExecuteScalar();
            for (int i = 0; i < Convert.ToInt32(slot); i++)
            {
                drSlotNumber.Items.Insert(i, new ListItem("Slot " + Convert.ToString(i + 1)));
            }
        }
        catch (Exception er)
        {
            lblmsg_ExamDateTime.Text = er.Message;
        }
        finally
        {
            conn1.Close();
        }
    }
    //here time is passing through datalist
    protected void SelectedTimeSlot(object source, DataListCommandEventArgs e)
    {
        // ViewState['UpdateSlot'] selects the mode: when unset, the clicked time fills the booking
        // form; when set, it replaces the time link in the grid row being edited.
        if (this.ViewState["UpdateSlot"] == null)
        {

            // A slot number must be chosen first; 'Select Slot' is the placeholder item.
            if (drSlotNumber.SelectedItem.Text != "Select Slot")
            {
                LinkButton btnTime = (LinkButton)e.Item.FindControl("lnkTimeSlot");
                string timeSlot = btnTime.Text;
                // Kept in view state because btn_Submit1_Click, on a later postback, looks up the
                // time-slot number from this exact text.
                this.ViewState["TImeSlot"] = timeSlot;
                // Splits the link text by position: the first seven characters are the start, and
                // the end is everything after the '-' and one more character. For a text such as
                // '09:00AM - 10:00AM' that gives '09:00AM' and '10:00AM'.
                txt_exam_start_time.Text = timeSlot.Substring(0, 7);
                txt_exam_end_time.Text = timeSlot.Substring((timeSlot.IndexOf("-")) + 2);
                // A picked time is shown as a 60-minute slot; Butt_ok_Click can later shorten it.
                txt_exam_duration_per_slot.Text = "60";
                Button_Change.Visible = true;
                txt_exam_duration_per_slot.ReadOnly = true;
                txt_exam_per_slot.ReadOnly = true;
                txt_exam_date.ReadOnly = true;
                txt_total_no_of_ques.ReadOnly = true;
                txt_total_candidate.ReadOnly = true;
            }
            else
            {
                lblmsg_ExamDateTime.Text = "Select Slot Number";
                lblmsg_ExamDateTime.Visible = true;
                drSlotNumber.Focus();
            }
        }
        else
        {
            LinkButton btnTime = (LinkButton)e.Item.FindControl("lnkTimeSlot");
            string timeSlot = btnTime.Text;
            // NewRowIndex is stored by Edit; cell 5 of that row holds lnkSlotDuration, whose text
            // takes the new time.
            int SelectedEditIndex = Convert.ToInt32(this.ViewState["NewRowIndex"]);
            LinkButton lnkbtn1 = (LinkButton)grdSlottedExam.Rows[SelectedEditIndex].Cells[5].FindControl("lnkSlotDuration");
            lnkbtn1.Text = timeSlot;
        }
    }
    private void ViewSlottedExam()
    {
        // Lists the booked slots of this exam by joining Exam_SlotDetails to ExamSchedule on slot
        // label and exam, and to Exam_SlotTImeDetails on slot number to get the time text.
        SqlCommand cmd = null;
        SqlDataAdapter adp = null;
        DataSet ds = null;       
        SqlConnection conn2 = new SqlConnection(conn);

        try
        {
            conn2.Open();
            cmd = new SqlCommand("select a.SlotNo,a.SelectedSlot,a.SlotDate,b.StartTime,b.EndTime,c.TimeSlot from  Exam_SlotDetails a,ExamSchedule b,Exam_SlotTImeDetails c where  a.SelectedSlot= b.NoOfSlot and b.ExamID=@ExamID and a.SlotNo=c.SlotNo and a.ExamID=b.ExamId", conn2);
            cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
            cmd.CommandType = CommandType.Text;
            adp = new SqlDataAdapter();
            ds = new DataSet();
            adp.SelectCommand = cmd;
            adp.Fill(ds);
            // With rows, cells 2 and 3 of each grid row are disabled so slot label and slot number
            // cannot be changed from the grid; with none, the grid is hidden and a notice shown.
            if (ds.Tables[0].Rows.Count > 0)
            {
                grdSlottedExam.DataSource = ds;
                grdSlottedExam.DataBind();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    grdSlottedExam.Rows[i].Cells[2].Enabled = false;
                    grdSlottedExam.Rows[i].Cells[3].Enabled = false;
                }
                grdSlottedExam.Visible = true;

            }
            else
            {
                lblmsg_ExamDateTime.Text = "You Have Not Select Any Slot";
                grdSlottedExam.Visible = false;
            }
        }
        catch (Exception er)
        {
            lblmsg_ExamDateTime.Text = er.Message;

        }
        finally
        {
            conn2.Close();
            conn2.Dispose();
            cmd.Dispose();
            ds.Dispose();
            adp.Dispose();
        }


    }
   //this function for submit exam schedule   

    protected void btn_Submit1_Click(object sender, EventArgs e)
    {
        // Books the chosen slot in one transaction. The stored procedure writes the schedule data,
        // then the time's slot number is looked up, an Exam_SlotDetails row is added, and
        // BookExamSlot's per-date count is created or raised.
        if (this.ViewState["UpdateSlot"] == null)
        {
            // k becomes 1 only when every slot is booked and status 4 was committed; it decides
            // what the form shows after the transaction.
            int k = 0;
            if (drSlotNumber.SelectedItem.Text != "Select Slot")
            {
                SqlCommand cmd = null;
                SqlTransaction trans = null;
                SqlConnection conn1 = new SqlConnection(conn);
                 try
                {

                conn1.Open();
                trans = conn1.BeginTransaction();
                // Every input goes in as VarChar(50) text, numbers and date included; @NoOfSlot
                // receives the slot label such as 'Slot 2'.
                cmd = new SqlCommand("sp_insert_date_time_control", conn1);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Transaction = trans;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@comID", SqlDbType.VarChar, 50);
                param.Value = lbl_userid.Text;
                param = cmd.Parameters.Add("@candidate_exam_dt", SqlDbType.VarChar, 50);
                param.Value = txt_exam_date.Text; ;
                param = cmd.Parameters.Add("@total_no_ques", SqlDbType.VarChar, 50);
                param.Value = txt_total_no_of_ques.Text;
                param = cmd.Parameters.Add("@candidate_start_time", SqlDbType.VarChar, 50);
                param.Value = txt_exam_start_time.Text;
                param = cmd.Parameters.Add("@jobid", SqlDbType.VarChar, 50);
                param.Value = lbl_job_id1.Text;
                param = cmd.Parameters.Add("@examid", SqlDbType.VarChar, 50);
                param.Value = lblExamDetails.Text;
                param = cmd.Parameters.Add("@CandidatePerSlot", SqlDbType.VarChar, 50);
                param.Value = txt_exam_per_slot.Text;
                param = cmd.Parameters.Add("@NoOfSlot", SqlDbType.VarChar, 50);
                param.Value = drSlotNumber.SelectedItem.Text;
                param = cmd.Parameters.Add("@end_time", SqlDbType.VarChar, 50);
                param.Value = txt_exam_end_time.Text;
                param = cmd.Parameters.Add("@total_candidate", SqlDbType.VarChar, 50);
                param.Value = txt_total_candidate.Text;
                int TableEffect = cmd.ExecuteNonQuery();
                // Any positive affected-row count from the procedure counts as success; 0 rolls
                // back and shows an error.
                if (TableEffect > 0)
                {
                    try
                    {

                        // Set by SelectedTimeSlot; if no time was picked the value is null,
                        // ToString throws, and the general catch below shows the message.
                        string content = this.ViewState["TImeSlot"].ToString();

                        cmd = new SqlCommand("select SlotNo from Exam_SlotTImeDetails where TimeSlot=@TimeSlot", conn1);
                        cmd.Parameters.AddWithValue("@TimeSlot", content);
                        cmd.Transaction = trans;
                        string SlotNo = (string)cmd.ExecuteScalar();
                        // SlotNo is the number Exam_SlotTImeDetails holds for the chosen time
                        // text; an empty result rolls everything back.
                        if (SlotNo != "")
                        {
                                string query1 = "insert into Exam_SlotDetails values(@ExamID,@SlotNo,@SlotDate,@SelectedSlot)";
                                cmd = new SqlCommand(query1, conn1);
                                cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
                                cmd.Parameters.AddWithValue("@SlotNo", SlotNo);
                                // The date is parsed again and stored in MM/dd/yyyy form, whatever
                                // form the date box shows.
                                cmd.Parameters.AddWithValue("@SlotDate", (Convert.ToDateTime(txt_exam_date.Text)).ToString("MM/dd/yyyy"));
                                cmd.Parameters.AddWithValue("@SelectedSlot", drSlotNumber.SelectedItem.Text);
                                cmd.Transaction = trans;
                                int rowchange = cmd.ExecuteNonQuery();
                                if (rowchange == 1)
                                {
                                    // BookExamSlot counts how many exams use this time on this
                                    // date. No row means first use, so a row with count '1' is
                                    // added and the time is flagged in Exam_SlotTimeDetails.
                                    string query3 = "select ScheduledExam from BookExamSlot where SlotNo=@SlotNo and DateOfExam=@DateOfExam";
                                    cmd = new SqlCommand(query3, conn1);
                                    cmd.Parameters.AddWithValue("@SlotNo", SlotNo);
                                    cmd.Parameters.AddWithValue("@DateOfExam", txt_exam_date.Text);
                                    cmd.Transaction = trans;
                                    SqlDataAdapter ad = new SqlDataAdapter(cmd);
                                    DataSet ds1 = new DataSet();
                                    ad.Fill(ds1);
                                    if (ds1.Tables[0].Rows.Count == 0)
                                    {
                                        string query2 = "insert into BookExamSlot values(@SlotNo,@TimeSlot,'1',@DateOfExam)";
                                        cmd = new SqlCommand(query2, conn1);
                                        cmd.Parameters.AddWithValue("@SlotNo", SlotNo);
                                        cmd.Parameters.AddWithValue("@TimeSlot", content);
                                        cmd.Parameters.AddWithValue("@DateOfExam", txt_exam_date.Text);
                                        cmd.Transaction = trans;
                                        cmd.ExecuteNonQuery();



                                        // The flag must change exactly one time-slot row for the
                                        // booking to go on; otherwise everything rolls back.
                                        cmd = new SqlCommand("update Exam_SlotTimeDetails set ScheduledExam=1 where SlotNo=@SlotNo", conn1);
                                        cmd.Parameters.AddWithValue("@SlotNo", SlotNo);
                                        cmd.Transaction = trans;
                                        int Row = cmd.ExecuteNonQuery();
                                        if (Row == 1)
                                        {
                                            lblmsg_ExamDateTime.Text = "Your Exam Is Scheduled Successfully.";
                                            // The booked label leaves the drop-down so it cannot
                                            // be booked again from this page.
                                            ListItem RemoveSlot = drSlotNumber.Items.FindByText(drSlotNumber.SelectedItem.Text);
                                            if (drSlotNumber.Items.Count > 0)
                                                drSlotNumber.Items.RemoveAt(drSlotNumber.Items.IndexOf(RemoveSlot));
                                            txt_exam_start_time.Text = "";
                                            txt_exam_end_time.Text = "";

                                            // Scheduling is complete when the list is empty or
                                            // holds only the selected 'Select Slot' placeholder;
                                            // status 4 is then written in the same transaction and
                                            // committed together with the booking.
                                            if (drSlotNumber.Items.Count == 0 || (drSlotNumber.Items.Count == 1 && drSlotNumber.SelectedItem.Text == "Select Slot"))
                                            {
                                                string query = "update JobExamDetails set ExamRequestUser=4 where ExamID=@ExamID";
                                                cmd = new SqlCommand(query, conn1);
                                                cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
                                                cmd.Transaction = trans;
                                                int rowupdate = cmd.ExecuteNonQuery();
                                                if (rowupdate == 1)
                                                {
                                                    trans.Commit();
                                                    DataList1.Visible = false;
                                                    // ViewSlottedExam runs after Commit because it reads
                                                    // through its own connection and must see the new
                                                    // row.
                                                    ViewSlottedExam();
                                                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Slot Scheduled Successfully');</script>");
                                                    k = 1;
                                                    // With every slot booked the drop-down is locked,
                                                    // and PopulateDropDown runs after the transaction
                                                    // because k is 1.
                                                    drSlotNumber.Enabled = false;
                                                }
                                                else
                                                    trans.Rollback();
                                            }
                                            else
                                            {
                                                // More slots remain: this booking is committed and
                                                // the drop-down goes back to its first item for the
                                                // next one.
                                                trans.Commit();
                                                ViewSlottedExam();
                                                drSlotNumber.SelectedIndex = 0;
                                            }
                                        }
                                        else
                                        {
                                            trans.Rollback();
                                        }

                                    }
                                    else
                                    {
                                        // Runs the BookExamSlot select still held in cmd again,
                                        // this time as a scalar, to read the current count. Counts
                                        // 0, 1 and 2 are raised by one, and 3 means the time is
                                        // full: a stored 2 becomes 3, and the next booking for
                                        // that time and date is refused.
                                        int ScheduledExam = Convert.ToInt32(cmd.ExecuteScalar());
                                        if (ScheduledExam < 3)
                                        {
                                            ScheduledExam = ScheduledExam + 1;
                                            cmd = new SqlCommand("update BookExamSlot  set ScheduledExam=@ScheduledExam where SlotNo=@SlotNo and DateOfExam=@DateOfExam", conn1);
                                            cmd.Parameters.AddWithValue("@ScheduledExam", ScheduledExam);
                                            cmd.Parameters.AddWithValue("@SlotNo", SlotNo);
                                            cmd.Parameters.AddWithValue("@DateOfExam", txt_exam_date.Text);
                                            cmd.Transaction = trans;
                                            int ans = cmd.ExecuteNonQuery();
                                            if (ans == 1)
                                            {
                                                lblmsg_ExamDateTime.Text = "Your Exam Is Scheduled Successfully.";
                                                ListItem RemoveSlot = drSlotNumber.Items.FindByText(drSlotNumber.SelectedItem.Text);
                                                if (drSlotNumber.Items.Count > 0)
                                                    drSlotNumber.Items.RemoveAt(drSlotNumber.Items.IndexOf(RemoveSlot));
                                                txt_exam_start_time.Text = "";
                                                txt_exam_end_time.Text = "";

                                                if (drSlotNumber.Items.Count == 0 || (drSlotNumber.Items.Count == 1 && drSlotNumber.SelectedItem.Text == "Select Slot"))
                                                {
                                                    string query = "update JobExamDetails set ExamRequestUser=4 where ExamID=@ExamID";
                                                    cmd = new SqlCommand(query, conn1);
                                                    cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
                                                    cmd.Transaction = trans;
                                                    int rowupdate = cmd.ExecuteNonQuery();
                                                    if (rowupdate == 1)
                                                    {
                                                        trans.Commit();
                                                        DataList1.Visible = false;
                                                        ViewSlottedExam();
                                                        k = 1;
                                                 
                                                        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Slot Scheduled Successfully');</script>");

                                                        drSlotNumber.Enabled = false;
                                                    }
                                                    else
                                                        trans.Rollback();
                                                }
                                                else
                                                {
                                                    trans.Commit();
                                                    drSlotNumber.SelectedIndex = 0;
                                                    ViewSlottedExam();
                                                }
                                            }
                                            else
                                            {
                                                trans.Rollback();
                                            }
                                        }
                                        else
                                        {

                                            // A full time commits nothing here; disposing the
                                            // uncommitted transaction in finally rolls back the
                                            // procedure call and the slot-details insert.
                                            lblmsg_ExamDateTime.Text = "This Slot Is Not Available";



                                        }

                                    }
                                }
                                else
                                {
                                    trans.Rollback();
                                }

                        }
                        else
                        {
                            trans.Rollback();
                        }
                  

                    }
                    catch (SqlException er)
                    {
                        // SQL Server error 2627 is a primary key or unique constraint violation,
                        // shown here as an already booked slot; other SQL errors show their own
                        // message.
                        if (er.Number == 2627)
                        {
                            lblmsg_ExamDateTime.Text = "Slot Already Booked.Please Select Another Slot.";
                            trans.Rollback();
                        }
                        else
                        {
                            lblmsg_ExamDateTime.Text = er.Message;
                            trans.Rollback();
                        }
                    }
                    catch (Exception er)
                    {
                        lblmsg_ExamDateTime.Text = er.Message;

                    }
                    finally
                    {
                        conn1.Close();
                        conn1.Dispose();
                        cmd.Dispose();
                        trans.Dispose();
                        lblmsg_ExamDateTime.Visible = true;
                    }
                }

                else
                {
                    trans.Rollback();
                    lblmsg_ExamDateTime.Text = "Error While Exam Scheduling.";
                }
            }
                catch (Exception er)
                {
                    trans.Rollback();
                    lbl_msg.Text = er.Message;

                }
                finally
                {
                    conn1.Close();
                    conn1.Dispose();
                    cmd.Dispose();
                    trans.Dispose();
                }
            }
            else
            {
                lbl_msg.Text = "Select Slot Number";
                drSlotNumber.Focus();
            }

            // After the last slot, PopulateDropDown reads the schedule again and hides the table
            // because every slot is now present.
            if (k == 1)
                PopulateDropDown();
            // Otherwise the schedule table stays visible and locked for the next slot, and the
            // slot-count button stays off because NoOfSlot is already saved.
            if (k == 0)
            {
                inkSelectSlotTime.Enabled = false;
                tblExamSchedule.Visible = true;
                txt_exam_duration_per_slot.ReadOnly = true;
                txt_exam_per_slot.ReadOnly = true;
                txt_exam_date.ReadOnly = true;
                txt_total_no_of_ques.ReadOnly = true;
                txt_total_candidate.ReadOnly = true;
                txt_exam_start_time.ReadOnly = true;
                txt_exam_end_time.ReadOnly = true;

            }
        }
        // Hides the custom-duration button after every submit, whichever mode ran.
        Button_Change.Visible = false;
    }
    //this function is for gridview event to cancel the exam schedule
    protected void grdSlottedExam_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        // EditIndex -1 leaves edit mode, and the grid must be bound again for that to show; the
        // time list is hidden as well.
        grdSlottedExam.EditIndex = -1;
        ViewSlottedExam();
        DataList1.Visible = false;

    }
    //this function is for gridview event to edit the exam schedule
    protected void Edit(object sender, GridViewEditEventArgs e)
    {
        // Stores the row index in ViewState['NewRowIndex'] for SelectedTimeSlot and binds again so
        // the row renders in edit mode, then copies the row's current values into hidden fields.
        // HiddenField3 and HiddenField4 keep the old slot number and date, and HiddenField5 the
        // old time text from DataKeys; freeSlot reads them after the update to lower the old
        // booking count.
        grdSlottedExam.EditIndex = e.NewEditIndex;
        this.ViewState["NewRowIndex"] =grdSlottedExam.EditIndex;
        ViewSlottedExam();
        // In edit mode cells 2, 3 and 4 hold a TextBox as first control: cell 2 the slot label, 3
        // the slot number and 4 the date, the same cells grdSlottedExam_RowUpdating reads.
        TextBox txtSlotNo = (TextBox)grdSlottedExam.Rows[e.NewEditIndex].Cells[2].Controls[0];
        TextBox txtSlot = (TextBox)grdSlottedExam.Rows[e.NewEditIndex].Cells[3].Controls[0];
        TextBox txt4 = (TextBox)grdSlottedExam.Rows[e.NewEditIndex].Cells[4].Controls[0];
        string time = grdSlottedExam.DataKeys[e.NewEditIndex].Value.ToString();
        HiddenField2.Value = txtSlotNo.Text;
        HiddenField3.Value = txtSlot.Text;
        HiddenField4.Value = txt4.Text;
        HiddenField5.Value = time;
    }
    //this function is for gridview event to update the exam schedule
    protected void grdSlottedExam_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        // Moves one booked slot to the time in the row's DataKey and the date typed in cell 4. One
        // transaction rewrites the Exam_SlotDetails row, creates or raises the BookExamSlot count
        // for the new time and date, and sets ExamSchedule.ExamDate; after the commit freeSlot
        // lowers the count kept for the old time and date.
        int index = e.RowIndex;
        this.ViewState["RowIndex"] = index;
        SqlConnection conn4 = new SqlConnection(conn);
        SqlCommand cmd = null;
        SqlTransaction trans = null;
        TextBox txt4 = (TextBox)grdSlottedExam.Rows[e.RowIndex].Cells[4].Controls[0];
        // check puts the typed date in short form; '0' means it did not parse, and only an alert
        // is shown.
        string check1 = check(txt4.Text);
        if (check1 != "0")
        {
            txt4.Text = check1;

            try
            {
                conn4.Open();
                trans = conn4.BeginTransaction();
                TextBox txtSlotNo = (TextBox)grdSlottedExam.Rows[e.RowIndex].Cells[2].Controls[0];
                TextBox txtSlot = (TextBox)grdSlottedExam.Rows[e.RowIndex].Cells[3].Controls[0];
                // The row's DataKey is the time text it was bound with.
                string time = grdSlottedExam.DataKeys[e.RowIndex].Value.ToString();
                try
                {
                    cmd = new SqlCommand("select SlotNo from Exam_SlotTImeDetails where TimeSlot=@TimeSlot", conn4);
                    cmd.Parameters.AddWithValue("@TimeSlot", time);
                    cmd.Transaction = trans;
                    string slotno = (string)cmd.ExecuteScalar();
                    if (slotno != "")
                    {
                        // Finds the old row by exam, old slot number (cell 3) and slot label (cell
                        // 2) and sets the slot number through a subquery on the time text; exactly
                        // one row must change.
                        string query = "update Exam_SlotDetails set SlotDate=@SlotDate,SlotNo=(select SlotNo from Exam_SlotTImeDetails where TimeSlot=@TimeSlot) where ExamID=@ExamID and SlotNo=@SlotNo and SelectedSlot=@SelectedSlot";
                        cmd = new SqlCommand(query, conn4);
                        cmd.Parameters.AddWithValue("@SlotDate", txt4.Text);
                        cmd.Parameters.AddWithValue("@TimeSlot", time);
                        cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
                        cmd.Parameters.AddWithValue("@SlotNo", txtSlot.Text);
                        cmd.Parameters.AddWithValue("@SelectedSlot", txtSlotNo.Text);
                        cmd.Transaction = trans;
                        int rowchange = cmd.ExecuteNonQuery();
                        if (rowchange == 1)
                        {

                            string qquery = "select ScheduledExam from BookExamSlot where SlotNo=@SlotNo and DateOfExam=@DateOfExam";
                            cmd = new SqlCommand(qquery, conn4);
                            cmd.Parameters.AddWithValue("@SlotNo", slotno);
                            cmd.Parameters.AddWithValue("@DateOfExam", txt4.Text);
                            cmd.Transaction = trans;
                            SqlDataAdapter ad = new SqlDataAdapter(cmd);
                            DataSet ds1 = new DataSet();
                            ad.Fill(ds1);
                            // Same counting rule as booking: no row creates a count of '1', counts
                            // under 3 go up by one, and 3 refuses the move with 'This Slot Is Not
                            // Available'.
                            if (ds1.Tables[0].Rows.Count == 0)
                            {
                                string query1 = "insert into BookExamSlot values(@SlotNo,@TimeSlot,'1',@DateOfExam)";
                                cmd = new SqlCommand(query1, conn4);
                                cmd.Parameters.AddWithValue("@SlotNo", slotno);
                                cmd.Parameters.AddWithValue("@TimeSlot", time);
                                cmd.Parameters.AddWithValue("@DateOfExam", txt4.Text);
                                cmd.Transaction = trans;
                                int bookex = cmd.ExecuteNonQuery();
                                if (bookex == 1)
                                {
                                    string query2 = "update ExamSchedule set ExamDate=@ExamDate where ExamID=@ExamID and NoOfSlot=@NoOfSlot";
                                    cmd = new SqlCommand(query2, conn4);
                                    cmd.Parameters.AddWithValue("@ExamDate", txt4.Text);
                                    cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
                                    cmd.Parameters.AddWithValue("@NoOfSlot", txtSlotNo.Text);
                                    cmd.Transaction = trans;
                                    int examschedule = cmd.ExecuteNonQuery();
                                    // The commit also waits for the ExamSchedule update; if it
                                    // changes anything but exactly one row, nothing is committed
                                    // and the transaction rolls back on dispose.
                                    if (examschedule == 1)
                                    {
                                        trans.Commit();
                                        grdSlottedExam.EditIndex = -1;
                                        ViewSlottedExam();
                                        DataList1.Visible = false;
                                        // freeSlot runs only after this commit and uses its own
                                        // transaction, so a failure there keeps the move while the
                                        // old count stays unchanged.
                                        freeSlot();

                                    }
                                }
                                else
                                {
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                int ScheduledExam = Convert.ToInt32(cmd.ExecuteScalar());
                                if (ScheduledExam < 3)
                                {
                                    ScheduledExam = ScheduledExam + 1;
                                    cmd = new SqlCommand("update BookExamSlot set ScheduledExam=@ScheduledExam where SlotNo=@SlotNo  and DateOfExam=@DateOfExam", conn4);
                                    cmd.Parameters.AddWithValue("@ScheduledExam", ScheduledExam);
                                    cmd.Parameters.AddWithValue("@SlotNo", slotno);
                                    cmd.Parameters.AddWithValue("@DateOfExam", txt4.Text);
                                    cmd.Transaction = trans;
                                    int bookex = cmd.ExecuteNonQuery();
                                    if (bookex == 1)
                                    {
                                        string query11 = "update ExamSchedule set ExamDate=@ExamDate where ExamID=@ExamID and NoOfSlot=@NoOfSlot";
                                        cmd = new SqlCommand(query11, conn4);
                                        cmd.Parameters.AddWithValue("@ExamDate", txt4.Text);
                                        cmd.Parameters.AddWithValue("@ExamID", lblExamDetails.Text);
                                        cmd.Parameters.AddWithValue("@NoOfSlot", txtSlotNo.Text);
                                        cmd.Transaction = trans;
                                        int examschedule = cmd.ExecuteNonQuery();
                                        if (examschedule == 1)
                                        {
                                            trans.Commit();


                                            grdSlottedExam.EditIndex = -1;
                                            ViewSlottedExam();
                                            DataList1.Visible = false;
                                            freeSlot();

                                        }

                                    }
                                    else
                                    {
                                        trans.Rollback();
                                    }

                                }
                                else
                                {
                                    lblmsg_ExamDateTime.Text = "This Slot Is Not Available";
                                    trans.Rollback();
                                }
                            }
                        }
                        else
                        {
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        trans.Rollback();
                    }
                }

                catch (SqlException er)
                {
                    // Error 2627, a duplicate key, is reported here as the slot label already
                    // having a booked time.
                    if (er.Number == 2627)
                    {
                        lblmsg_ExamDateTime.Text = "You Have Already Booked A Time Slot For This Slot Number ";
                        trans.Rollback();
                    }
                    else
                    {
                        lblmsg_ExamDateTime.Text = er.Message;
                        trans.Rollback();
                    }
                }
                catch (Exception er)
                {
                    lblmsg_ExamDateTime.Text = er.Message;
                    trans.Rollback();
                }
                finally
                {
                    conn4.Close();
                    conn4.Dispose();
                    cmd.Dispose();
                    trans.Dispose();

                }
            }
            catch (Exception er)
            {
                lblmsg_ExamDateTime.Text = er.Message;
                trans.Rollback();
            }
            finally
            {
                conn4.Close();
                conn4.Dispose();
                cmd.Dispose();
                trans.Dispose();
                lblmsg_ExamDateTime.Visible = true;
            }
        }
        else
        {
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Enter Correct Data mm/dd/year format');</script>");
        }
    }
    //this function is for freeing the slot
    private int freeSlot()
    {
        // Lowers by one the BookExamSlot count for the old slot number and date that Edit saved in
        // HiddenField3 and HiddenField4. HiddenField5, the old time text, is only looked up to
        // check that it still maps to a slot number. Returns the rows updated, 1 on success and 0
        // otherwise.
        SqlConnection conn4 = new SqlConnection(conn);
        SqlCommand cmd = null;
        SqlTransaction trans = null;
        int rowchange = 0;
        try
        {
            conn4.Open();
            trans = conn4.BeginTransaction();
            cmd = new SqlCommand("select SlotNo from Exam_SlotTImeDetails where TimeSlot=@TimeSlot", conn4);
            cmd.Parameters.AddWithValue("@TimeSlot", HiddenField5.Value);
            cmd.Transaction = trans;
            string SlotNo = (string)cmd.ExecuteScalar();
            if (SlotNo != "")
            {
                string query = "select ScheduledExam from BookExamSlot where SlotNo=@SlotNo and DateOfExam=@DateOfExam";
                cmd = new SqlCommand(query, conn4);
                cmd.Parameters.AddWithValue("@SlotNo", HiddenField3.Value);
                cmd.Parameters.AddWithValue("@DateOfExam", HiddenField4.Value);
                cmd.Transaction = trans;
                int ScheduledExam = Convert.ToInt32(cmd.ExecuteScalar());
                // A count of 3 becomes 2, which makes the time selectable again in
                // PopulateDataList. A missing row reads as 0 through Convert.ToInt32, and the
                // update then changes nothing and rolls back.
                ScheduledExam = ScheduledExam - 1;
                cmd = new SqlCommand("update BookExamSlot set ScheduledExam=@ScheduledExam where  SlotNo=@SlotNo and DateOfExam=@DateOfExam", conn4);
                cmd.Parameters.AddWithValue("@ScheduledExam", ScheduledExam);
                cmd.Parameters.AddWithValue("@SlotNo", HiddenField3.Value);
                cmd.Parameters.AddWithValue("@DateOfExam", HiddenField4.Value);
                cmd.Transaction = trans;
                rowchange = cmd.ExecuteNonQuery();
                if (rowchange == 1)
                {
                    trans.Commit();
                    lblmsg_ExamDateTime.Text = "Slot Updated Successfully";


                }
                else
                {
                    trans.Rollback();
                }


            }
            else
            {
                trans.Rollback();
            }

        }
        catch (SqlException er)
        {
            if (er.Number == 2627)
            {
                lblmsg_ExamDateTime.Text = "You Have Already Booked A Time Slot For This Slot Number ";


            }
            else
            {
                lblmsg_ExamDateTime.Text = er.Message;
                trans.Rollback();
            }
        }
        catch (Exception er)
        {
            lblmsg_ExamDateTime.Text = er.Message;
            trans.Rollback();
        }
        finally
        {
            conn4.Close();
            conn4.Dispose();
            cmd.Dispose();
            trans.Dispose();
            lblmsg_ExamDateTime.Visible = true;
        }
        return rowchange;
    }
    //after gridview finished then this function will fill all the label and text by previous value
    protected void grdSlottedExam_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        // Loads a booked slot back into the schedule form for viewing. The exam id comes from
        // lblExamDetails or, when that is empty, from ViewState['ExamID'].
        int selectedIndex = e.NewSelectedIndex;
        string str = "";
        string str1 = "";
        string examid = "";
        SqlConnection conn1 = new SqlConnection(conn);
        DataSet ds = null;
        SqlDataAdapter adp = null;
        if (lblExamDetails.Text != "")
        {
            examid = lblExamDetails.Text;
        }
        else
        {
            examid = this.ViewState["ExamID"].ToString();
        }
        // The ExamSchedule row is found by exam and the slot label in cell 2; cell 4 then gives
        // the date, cell 1 the start and lblSlotDuration in cell 5 the end.
        str = "select * from ExamSchedule where ExamID=@ExamID and NoOfSlot=@NoOfSlot";

        SqlCommand cmd = new SqlCommand(str, conn1);
        cmd.Parameters.AddWithValue("@ExamID", examid);
        cmd.Parameters.AddWithValue("@NoOfSlot", grdSlottedExam.Rows[selectedIndex].Cells[2].Text);
        try
        {
            conn1.Open();
            ds = new DataSet();
            adp = new SqlDataAdapter();
            adp.SelectCommand = cmd;
            adp.Fill(ds);
            DataSet ds1 = new DataSet();


            if (ds.Tables[0].Rows.Count > 0)
            {
                txt_exam_date.Text = grdSlottedExam.Rows[selectedIndex].Cells[4].Text;
                txt_total_no_of_ques.Text = ds.Tables[0].Rows[0][6].ToString();
                txt_total_candidate.Text = ds.Tables[0].Rows[0][3].ToString();
                drSlotNumber.Enabled = true;
                // Rebuilt with only the placeholder and this row's label, selected, so the form
                // shows just the slot under review; btn_Submit1 is hidden so it cannot be booked
                // again from here.
                if (drSlotNumber.Items != null)
                {
                    drSlotNumber.Items.Clear();
                }
                drSlotNumber.Items.Insert(0, new ListItem("Select Slot", "0"));
                drSlotNumber.Items.Insert(1, new ListItem(grdSlottedExam.Rows[selectedIndex].Cells[2].Text, "1"));
                str1 = grdSlottedExam.Rows[selectedIndex].Cells[2].Text;
                ListItem list = drSlotNumber.Items.FindByText(str1);
                drSlotNumber.SelectedIndex = drSlotNumber.Items.IndexOf(list);
                Label lbl = (Label)grdSlottedExam.Rows[e.NewSelectedIndex].Cells[5].FindControl("lblSlotDuration");


                txt_exam_start_time.Text = grdSlottedExam.Rows[selectedIndex].Cells[1].Text;
                txt_exam_end_time.Text = lbl.Text;
                tblExamSchedule.Visible = true;
                btn_Submit1.Visible = false;
                txt_exam_duration_per_slot.ReadOnly = true;
                txt_exam_per_slot.ReadOnly = true;
                txt_exam_date.ReadOnly = true;
                txt_total_no_of_ques.ReadOnly = true;
                txt_total_candidate.ReadOnly = true;
                txt_exam_start_time.ReadOnly = true;
                txt_exam_end_time.ReadOnly = true;
                inkSelectSlotTime.Enabled = false;
                // The duration comes from SQL Server's DATEDIFF in minutes: 10:00 to 11:00 gives
                // 60. Both times are parsed with Convert.ToDateTime first, so unparsable text goes
                // to the catch.
                cmd = new SqlCommand("select datediff(n,@StartTime,@EndTime)", conn1);
                cmd.Parameters.AddWithValue("@StartTime", Convert.ToDateTime(txt_exam_start_time.Text));
                cmd.Parameters.AddWithValue("@EndTime", Convert.ToDateTime(txt_exam_end_time.Text));
                txt_exam_duration_per_slot.Text = Convert.ToString(cmd.ExecuteScalar());
            }
            else
            {
                lblmsg_ExamDateTime.Text = "No Information Found.Please Schedule This Exam";
                tblExamSchedule.Visible = false;
                btn_Submit1.Visible = false;
            }
        }
        catch (Exception er)
        {
            lbl_msg.Text = er.Message;
        }
        finally
        {
            conn1.Close();
            conn1.Dispose();
            cmd.Dispose();
            adp.Dispose();
            ds.Dispose();
            lblmsg_ExamDateTime.Visible = true;
        }
    }
    protected void grdSlottedExam_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
    }
#endregion 
    #region question upload control
    /// <summary>
    /// Returns to view 0. If scheduling is closed (4, 5 or 6) only the closing link is disabled;
    /// otherwise the list is cleared first, because PopulateDropDown inserts labels without
    /// removing old ones.
    /// </summary>
    protected void lnk_candidate_control_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        string ExamRequestUser = ChaekPreviousFormalities();
        if (ExamRequestUser == "4" || ExamRequestUser == "5" || ExamRequestUser == "6")
        {
            lnkFinalSelection2.Enabled = false;
        }
        else
        {
            drSlotNumber.Items.Clear();
            PopulateDropDown();
        }
    }
    //for typewise question control
      
    protected void lnk_company_control_Click(object sender, EventArgs e)
    {
        // Opens the question-type step after checking ExamRequestUser. Status 4 and 3 show alerts,
        // 3 also reloads the slot form, and 6 reports that upload is complete. Any other value, an
        // empty or null read included, goes on to QuestionUploadststus1: '0' opens view 1 to set
        // counts per type and '1' opens view 2 to enter questions.
        dr_slct_questiontype.SelectedIndex = 0;
        Txt_totlQuestion.Text = "";
        string ExamRequestUser = ChaekPreviousFormalities();
        if (ExamRequestUser == "4")
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('You Have Not Select Any Candidate For Exam');</script>");
        else if (ExamRequestUser == "3")
        {
            drSlotNumber.Items.Clear();
            PopulateDropDown();
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('You Have Not Select Schedule Your Exam');</script>");

        }
         
        else if (ExamRequestUser == "6")
        {
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Your Question Upload Completed');</script>"); 
        }
    
       
        else
        {
            string QuestionUploadststus = QuestionUploadststus1();//method for qustion upload status
          
          if (QuestionUploadststus == "0")
            {
                MultiView1.ActiveViewIndex = 1;
              gvquestionnumbershow();//for typewise question shoe
            }
            if (QuestionUploadststus == "1")
            {
                // View 2 shows the exam, job and company ids in its own controls, which
                // btn_Submit_Click reads back.
                ddl_examid.Text = lblExamDetails.Text;                
                dr_job_id.Text = enc.DescrambleQueryString(url)[1];//jobid
                lbl_company_id.Text = enc.DescrambleQueryString(url)[0];
                MultiView1.ActiveViewIndex = 2;
                Finalgvquestionnumbershow();
            }
        }
    }
    //this method for checking question is given by admin or not.
    private string QuestionUploadststus1()
    {
        // Returns the QuestionUploadstatus of the first Exam_typewise_questn row for this exam,
        // job and company, or '0' when none exists. lnkFinalSelection_Click sets '1' on each row
        // it keeps, so '1' means the per-type ranges are fixed. After an error the result stays
        // empty, which no caller's test matches.
        string examid = lblExamDetails.Text;
        string Jobid = enc.DescrambleQueryString(url)[1];//jobid
        string companyid = enc.DescrambleQueryString(url)[0];
        SqlCommand cmd = null;
        String Status = "";
        SqlConnection conn1 = new SqlConnection(conn);
        try
        {
            conn1.Open();
            string query;
                
                    query = "select QuestionUploadstatus  from Exam_typewise_questn where ExamID=@ExamID and JobID=@JobID and CompanyID=@CompanyID";
                    cmd = new SqlCommand(query, conn1);
                    cmd.Parameters.AddWithValue("@ExamID", examid);
                    cmd.Parameters.AddWithValue("@JobID", Jobid);
                    cmd.Parameters.AddWithValue("@CompanyID", companyid);

                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    adp.Fill(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                    {

                        Status = ds.Tables[0].Rows[0][0].ToString();
                    }    
                       
                    else
                        Status = "0";
        }

        catch (Exception er)
        {
            er.Message.ToString();
        }
        finally
        {
            conn1.Close();

        }
        return Status;
    }
    
        //save button click
    protected void Button_ok_Click(object sender, EventArgs e)
    {
        // Saves one question type with its count. If the type already has a row for this exam, job
        // and company, the count is updated; otherwise a row is inserted with StartIndex and
        // EndIndex 0 and upload status '0'. Index 0 of dr_slct_questiontype means no choice, and
        // nothing happens.
        string examid = lblExamDetails.Text;
        string Jobid = enc.DescrambleQueryString(url)[1];//jobid
        string companyid = enc.DescrambleQueryString(url)[0];
        SqlCommand cmd = null;
        SqlTransaction trans = null;
        SqlConnection conn1 = new SqlConnection(conn);

        if (dr_slct_questiontype.SelectedIndex != 0)
        {
            try
            {
                conn1.Open();
                trans = conn1.BeginTransaction();
                string query;
                query = "select * from Exam_typewise_questn where ExamID=@ExamID and JobID=@JobID and CompanyID=@CompanyID and QuestionType=@QuestionType";
                cmd = new SqlCommand(query, conn1);
                cmd.Parameters.AddWithValue("@ExamID", examid);
                cmd.Parameters.AddWithValue("@JobID", Jobid);
                cmd.Parameters.AddWithValue("@CompanyID", companyid);
                cmd.Parameters.AddWithValue("@QuestionType", dr_slct_questiontype.SelectedItem.ToString());
                cmd.Transaction = trans;
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adp.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {

                    string update;
                    update = "update Exam_typewise_questn set NumberofQuestion=@NumberofQuestion Where ExamID=@ExamID and JobID=@JobID and CompanyID=@CompanyID and QuestionType=@QuestionType ";
                    cmd = new SqlCommand(update, conn1);
                    // Convert.ToInt32 throws on empty or non-numeric text; the catch then rolls
                    // back, and the refresh below still runs.
                    cmd.Parameters.AddWithValue("@NumberofQuestion", Convert.ToInt32(Txt_totlQuestion.Text));
                    cmd.Parameters.AddWithValue("@ExamID", examid);
                    cmd.Parameters.AddWithValue("@JobID", Jobid);
                    cmd.Parameters.AddWithValue("@CompanyID", companyid);
                    cmd.Parameters.AddWithValue("@QuestionType", dr_slct_questiontype.SelectedItem.ToString());
                    cmd.Transaction = trans;
                    int update1 = cmd.ExecuteNonQuery();
                    if (update1 == 1)
                        trans.Commit();
                }
                else
                {
                    string insert;
                    insert = "insert into Exam_typewise_questn(CompanyID,ExamID,QuestionType,NumberofQuestion,StartIndex,EndIndex,JobID,QuestionUploadstatus) values(@CompanyID,@ExamID,@QuestionType,@NumberofQuestion,'0','0',@JobID,'0')";
                    cmd = new SqlCommand(insert, conn1);
                    cmd.Parameters.AddWithValue("@CompanyID", companyid);
                    cmd.Parameters.AddWithValue("@ExamID", examid);
                    cmd.Parameters.AddWithValue("@QuestionType", dr_slct_questiontype.SelectedItem.ToString());
                    cmd.Parameters.AddWithValue("@NumberofQuestion", Convert.ToInt32(Txt_totlQuestion.Text));
                    cmd.Parameters.AddWithValue("@JobID", Jobid);
                    cmd.Transaction = trans;
                    int insert1 = cmd.ExecuteNonQuery();
                    if (insert1 == 1)
                        trans.Commit();
                }
            }
            catch (Exception er)
            {
                er.Message.ToString();
                trans.Rollback();
            }
            finally
            {
                conn1.Close();

            }
            // The grid is refreshed and the inputs cleared whether or not the save was committed.
            gvquestionnumbershow();
            dr_slct_questiontype.SelectedIndex = 0;
            Txt_totlQuestion.Text = "";
        }
    }
    private void gvquestionnumbershow()
    {
        // Binds GridView1 with this exam's Exam_typewise_questn rows for the job and company, or
        // hides it when there are none. lnkFinalSelection_Click and GridView1_RowCommand read its
        // cells: 0 job id, 1 exam id, 2 question type, 3 count.
        string examid = lblExamDetails.Text;
        string Jobid = enc.DescrambleQueryString(url)[1];//jobid
        string companyid = enc.DescrambleQueryString(url)[0];
        SqlCommand cmd = null;
        SqlTransaction trans = null;
        SqlConnection conn1 = new SqlConnection(conn);
        try
        {
            conn1.Open();
            trans = conn1.BeginTransaction();
            string query = "select * from Exam_typewise_questn where ExamID=@ExamID and JobID=@JobID and CompanyID=@CompanyID";
            cmd = new SqlCommand(query, conn1);
            cmd.Parameters.AddWithValue("@ExamID", examid);
            cmd.Parameters.AddWithValue("@JobID", Jobid);
            cmd.Parameters.AddWithValue("@CompanyID", companyid);
            cmd.Transaction = trans;
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            adp.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                GridView1.DataSource = ds;
                GridView1.DataBind();
                trans.Commit();
                GridView1.Visible = true;

            }
            else
                GridView1.Visible = false;
        }
        catch (Exception er)
        {
            er.Message.ToString();
            trans.Rollback();
        }
        finally
        {
            conn1.Close();

        }
    }
    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        SqlConnection conn1 = new SqlConnection(conn);
        conn1.Open();
        // Only the 'Delete1' command acts: it takes job, exam and type from the clicked row and
        // deletes that typewise row; the grid is bound again only when exactly one row was
        // removed.
        if (e.CommandName == "Delete1")
        {
            GridViewRow gr = (GridViewRow)(((Button)e.CommandSource).NamingContainer);
            int rowindex = gr.RowIndex;
            string jobid = GridView1.Rows[rowindex].Cells[0].Text;
            string examid = GridView1.Rows[rowindex].Cells[1].Text;
            string questiontype = GridView1.Rows[rowindex].Cells[2].Text;

            try
            {
                SqlCommand cmd1 = new SqlCommand("delete from Exam_typewise_questn where JobID=@JobID and ExamID=@ExamID and QuestionType=@QuestionType", conn1);
                cmd1.Parameters.AddWithValue("@JobID", jobid);
                cmd1.Parameters.AddWithValue("@ExamID", examid);
                cmd1.Parameters.AddWithValue("@QuestionType", questiontype);
                int val = cmd1.ExecuteNonQuery();
                if (val == 1)
                {
                    gvquestionnumbershow();
                }
            }
            catch (Exception er)
            {
                er.Message.ToString();
            }
            finally
            {

                conn1.Close();

            }
        }
    }
    //save button click
    //this button click is for insert all the typewise question
    protected void lnkFinalSelection_Click(object sender, EventArgs e)
    {
        SqlCommand cmd = null;
        SqlConnection conn1 = new SqlConnection(conn);
        SqlTransaction trans = null;
        SqlDataAdapter adp;
        DataSet ds;
        SqlDataAdapter adp1;
        DataSet ds1;
        SqlCommand cmd1;

        // Fixes the question-number ranges for each type. The counts in GridView1 must add up to
        // the exam's total questions. Then, in one transaction, each non-zero type gets a range
        // starting after the highest EndIndex so far and five times its count long, and types
        // counted 0 are deleted.
        string examid = lblExamDetails.Text;
        string Jobid = enc.DescrambleQueryString(url)[1];//jobid
        string companyid = enc.DescrambleQueryString(url)[0];
        cmd = new SqlCommand("select * from Exam_typewise_questn where ExamID=@ExamID and JobID=@JobID", conn1);
        cmd.Parameters.AddWithValue("@ExamID", examid);
        cmd.Parameters.AddWithValue("@JobID", Jobid);
        adp = new SqlDataAdapter(cmd);
        ds = new DataSet();
        adp.Fill(ds);
        if (ds.Tables[0].Rows.Count > 0)
        {
            int sum = 0;
            adp1 = new SqlDataAdapter("select * from ExamSchedule where ExamID=@ExamID and ComUID=@ComUID and JobID=@JobID", conn1);
            adp1.SelectCommand.Parameters.AddWithValue("@ExamID", examid);
            adp1.SelectCommand.Parameters.AddWithValue("@ComUID", companyid);
            adp1.SelectCommand.Parameters.AddWithValue("@JobID", Jobid);
            ds1 = new DataSet();
            adp1.Fill(ds1);
            // Total questions come from column 6 of the first ExamSchedule row, the column
            // PopulateDropDown shows as total questions, so a schedule row must exist.
            int total1 = Convert.ToInt32(ds1.Tables[0].Rows[0][6].ToString());
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                sum = sum + Convert.ToInt32(GridView1.Rows[i].Cells[3].Text);
            }

            // Example: a total of 10 with types counted 6 and 4 passes; 6 and 3 only raises an
            // alert and saves nothing.
            if (total1 == sum)
            {
                conn1.Open();
                trans = conn1.BeginTransaction();
                try
                {
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        string QuestionType = GridView1.Rows[i].Cells[2].Text;
                        int number = Convert.ToInt32(GridView1.Rows[i].Cells[3].Text);
                        if (number != 0)
                        {
                            // max(EndIndex) is read inside the transaction, so each pass sees
                            // ranges written by earlier passes. With counts 4 then 2 from a start
                            // of 0, the first type gets StartIndex 1, EndIndex 20 and 20 due
                            // entries, and the second gets 21, 30 and 10.
                            cmd = new SqlCommand("select max(EndIndex) from Exam_typewise_questn where ExamID=@ExamID and JobID=@JobID", conn1);
                            cmd.Parameters.AddWithValue("@ExamID", examid);
                            cmd.Parameters.AddWithValue("@JobID", Jobid);
                            cmd.Transaction = trans;
                            int STARTindex = (int)cmd.ExecuteScalar();
                            cmd1 = new SqlCommand("Update Exam_typewise_questn set StartIndex=@StartIndex,EndIndex=@EndIndex,QuestionUploadstatus='1',DueQuestionEntry=@DueQuestionEntry where ExamID=@ExamID and JobID=@JobID and QuestionType=@QuestionType", conn1);
                            cmd1.Parameters.AddWithValue("@StartIndex", STARTindex + 1);
                            cmd1.Parameters.AddWithValue("@EndIndex", number * 5 + STARTindex);
                            cmd1.Parameters.AddWithValue("@DueQuestionEntry", number * 5);
                            cmd1.Parameters.AddWithValue("@ExamID", examid);
                            cmd1.Parameters.AddWithValue("@JobID", Jobid);
                            cmd1.Parameters.AddWithValue("@QuestionType", QuestionType);
                            cmd1.Transaction = trans;
                            cmd1.ExecuteNonQuery();

                            // The commit happens only in the pass for the last grid row, after
                            // which view 2 opens with the ids and the final grid; an exception
                            // earlier in the loop rolls back every change.
                            if (i == GridView1.Rows.Count - 1)
                            {
                                trans.Commit();
                                MultiView1.ActiveViewIndex = 2;
                                ddl_examid.Text = lblExamDetails.Text;
                                dr_job_id.Text = enc.DescrambleQueryString(url)[1];//jobid
                                lbl_company_id.Text = enc.DescrambleQueryString(url)[0];
                                Finalgvquestionnumbershow();
                            }
                        }
                        else
                        {
                            // A type counted 0 is deleted rather than given a range.
                            cmd = new SqlCommand("delete from  Exam_typewise_questn where ExamID=@ExamID and JobID=@JobID and QuestionType=@QuestionType", conn1);
                            cmd.Parameters.AddWithValue("@ExamID", examid);
                            cmd.Parameters.AddWithValue("@JobID", Jobid);
                            cmd.Parameters.AddWithValue("@QuestionType", QuestionType);
                            cmd.Transaction = trans;
                            cmd.ExecuteNonQuery();
                            if (i == GridView1.Rows.Count - 1)
                            {
                                trans.Commit();
                                MultiView1.ActiveViewIndex = 2;
                                ddl_examid.Text = lblExamDetails.Text;
                                dr_job_id.Text = enc.DescrambleQueryString(url)[1];//jobid
                                lbl_company_id.Text = enc.DescrambleQueryString(url)[0];
                                Finalgvquestionnumbershow();
                            }
                        }
                    }

                }
                catch (Exception er)
                {
                    er.Message.ToString();
                    trans.Rollback();
                }
                finally
                {
                    conn1.Close();
                }

            }
            else
            {

                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Total Number of Question Not Match');</script>");
            }
        }
        else
        {
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Please FillUp Typewise Question');</script>");
        }
    }
    private void Finalgvquestionnumbershow()
    {
        // Runs the same query as gvquestionnumbershow but binds GridView_QuestionType, whose cell
        // 4 values UpdateExamRequestStaus adds up.
        string examid = lblExamDetails.Text;
        string Jobid = enc.DescrambleQueryString(url)[1];//jobid
        string companyid = enc.DescrambleQueryString(url)[0];
        SqlCommand cmd = null;
        SqlTransaction trans = null;
        SqlConnection conn1 = new SqlConnection(conn);
        try
        {
            conn1.Open();
            trans = conn1.BeginTransaction();
            string query = "select * from Exam_typewise_questn where ExamID=@ExamID and JobID=@JobID and CompanyID=@CompanyID";
            cmd = new SqlCommand(query, conn1);
            cmd.Parameters.AddWithValue("@ExamID", examid);
            cmd.Parameters.AddWithValue("@JobID", Jobid);
            cmd.Parameters.AddWithValue("@CompanyID", companyid);
            cmd.Transaction = trans;
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            adp.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                GridView_QuestionType.DataSource = ds;
                GridView_QuestionType.DataBind();
                trans.Commit();
                GridView_QuestionType.Visible = true;

            }
            else
                GridView_QuestionType.Visible = false;
        }
        catch (Exception er)
        {
            er.Message.ToString();
            trans.Rollback();
        }
        finally
        {
            conn1.Close();

        }
    }

    //this button for admin question set
    //method for admin question set
    protected void Admin_Question_set_Click(object sender, EventArgs e)
    {
        // Same status gate as lnk_company_control_Click. With ranges fixed ('1') it opens view 3,
        // lists administrator question types and questions, and shows job and exam ids; with '0'
        // it sends the user to view 1 to set counts first.
        string ExamRequestUser = ChaekPreviousFormalities();
        if (ExamRequestUser == "4")
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('You Have Not Select Any Candidate For Exam');</script>");
        else if (ExamRequestUser == "3")
        {
            drSlotNumber.Items.Clear();
            PopulateDropDown();
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('You Have Not Select Schedule Your Exam');</script>");

        }
        else if (ExamRequestUser == "6")
        {
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Your Question Upload Completed');</script>");
        }
       
        else
        {
            string QuestionUploadststus = QuestionUploadststus1();//method for qustion upload status
            if (QuestionUploadststus == "0")
            {
                MultiView1.ActiveViewIndex = 1;
                gvquestionnumbershow();
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Select Question Type And Total Number Of Question Of Each Type');</script>"); 
            }
            if (QuestionUploadststus == "1")
            {
                MultiView1.ActiveViewIndex = 3;
                ddl_question_type_bind();
                gvadminQuestion();
                ddl_jobid1.Text = enc.DescrambleQueryString(url)[1];
                lbl_exam_id.Text = enc.DescrambleQueryString(url)[2];
            }
        }
    }
    //for admin question set main binding
    //this is for bind dropdown
    private void ddl_question_type_bind()
    {
        // Fills ddl_question_type with the distinct types of questions stored under CompanyID
        // 'Administrator' and inserts 'Select ALL' at index 0, which
        // ddl_question_type_SelectedIndexChanged treats as no filter. When no such question exists
        // the list keeps its items.
        SqlCommand cmd = null;
        SqlTransaction trans = null;
        SqlConnection conn1 = new SqlConnection(conn);
        try
        {
            conn1.Open();
            trans = conn1.BeginTransaction();
            string query;
            query = "select distinct(QuestionType) from Exam_QuestionUpload where CompanyID='Administrator'";
            cmd = new SqlCommand(query, conn1);
            cmd.Transaction = trans;
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            adp.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                ddl_question_type.DataSource = ds;
                ddl_question_type.DataBind();
                ddl_question_type.Items.Insert(0, "Select ALL");
                trans.Commit();
            }
        }
        catch (Exception er)
        {
            er.Message.ToString();
        }
        finally
        {
            conn1.Close();
        }
    }
    //this function is for admin question shoe in gridar
    private void gvadminQuestion()
    {
        // Binds every administrator question into GridView_adminQuestion. Label34 carries the
        // stored image path; 'N/A' hides the Image_ques control, and any other text becomes its
        // URL.
        SqlCommand cmd = null;
        SqlConnection conn1 = new SqlConnection(conn);
        try
        {
            conn1.Open();
            string query;
            query = "select * from Exam_QuestionUpload where CompanyID='Administrator'";
            cmd = new SqlCommand(query, conn1);
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            adp.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                GridView_adminQuestion.DataSource = ds;
                GridView_adminQuestion.DataBind();
                for (int i = 0; i < GridView_adminQuestion.Rows.Count; i++)
                {
                    Label lbl = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Label34");
                    if (lbl.Text != "N/A")
                    {
                        Image Image1_ques = (Image)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Image_ques");
                        Image1_ques.ImageUrl = lbl.Text;
                        Image1_ques.Visible = true;
                    }
                    else
                    {
                        Image Image1_ques = (Image)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Image_ques");
                        Image1_ques.Visible = false;
                    }
                }
            }
        }
        catch (Exception er)
        {
            er.Message.ToString();
        }
        finally
        {
            conn1.Close();

        }
    }
    //this is for final question insert.
    protected void lnkFinalSelection3_Click(object sender, EventArgs e)
    {
        // Copies administrator questions into this exam through Qupload. With CheckBox_selectALL
        // in the header ticked every row is taken; otherwise only rows whose CheckBox_select is
        // ticked, each unticked after its upload. A row is uploaded only when its type in cell 0
        // is one of the exam's types in Exam_typewise_questn.
        SqlCommand cmd = null;
        SqlConnection conn1 = new SqlConnection(conn);
        SqlDataAdapter adp;
        DataSet ds;
        int j = 0;
        CheckBox ch = (CheckBox)GridView_adminQuestion.HeaderRow.Cells[2].FindControl("CheckBox_selectALL");
        if (ch.Checked == true)
        {
            for (int i = 0; i < GridView_adminQuestion.Rows.Count; i++)
            {
                Label lbl = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ques");//question text
                string question_type = (GridView_adminQuestion.Rows[i]).Cells[0].Text;
                Label qimage = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Label34");//question image
                Label ansa = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ans_option_a");//option a
                Label ansb = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ans_option_b");//option b
                Label ansc = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ans_option_c");//option c
                Label ansd = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ans_option_d");//option d
                Label anse = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ans_option_e");//option e
                Label ans = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_answer_option");//answer
                // The exam's types are read again for every grid row, with job and exam ids from
                // the labels that Admin_Question_set_Click filled.
                cmd = new SqlCommand("select * from Exam_typewise_questn where JobID=@JobID and Examid=@ExamID", conn1);
                cmd.Parameters.AddWithValue("@JobID", ddl_jobid1.Text);
                cmd.Parameters.AddWithValue("@ExamID", lbl_exam_id.Text);
                adp = new SqlDataAdapter(cmd);
                ds = new DataSet();
                adp.Fill(ds);
                for (int j1 = 0; j1 < ds.Tables[0].Rows.Count; j1++)
                {
                    string question_type1 = (ds.Tables[0].Rows[j1]["QuestionType"]).ToString();
                    if (question_type1 == question_type)
                    {
                        j = Qupload(question_type, lbl.Text, qimage.Text, ansa.Text, ansb.Text, ansc.Text, ansd.Text, anse.Text, ans.Text);
                        // Status is checked after each upload so the exam is marked complete as
                        // soon as nothing is due.
                        UpdateExamRequestStaus();
                        break;
                    }
                }
                // Qupload returns 1 when the row's type has no due entries left; the whole loop
                // then stops, so later rows, even of other types, wait for another click. j is
                // never reset, so one such row ends the pass.
                if (j == 1)
                {
                    break;
                }

            }
        }
        else
        {
            for (int i = 0; i < GridView_adminQuestion.Rows.Count; i++)
            {
                CheckBox ch1 = (CheckBox)GridView_adminQuestion.Rows[i].Cells[2].FindControl("CheckBox_select");
                if (ch1.Checked == true)
                {
                    Label lbl = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ques");//question text
                    string question_type = (GridView_adminQuestion.Rows[i]).Cells[0].Text;
                    Label qimage = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Label34");//question image
                    Label ansa = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ans_option_a");//option a
                    Label ansb = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ans_option_b");//option b
                    Label ansc = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ans_option_c");//option c
                    Label ansd = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ans_option_d");//option d
                    Label anse = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_ans_option_e");//option e
                    Label ans = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("lbl_answer_option");

                    cmd = new SqlCommand("select * from Exam_typewise_questn where JobID=@JobID and Examid=@ExamID", conn1);
                    cmd.Parameters.AddWithValue("@JobID", ddl_jobid1.Text);
                    cmd.Parameters.AddWithValue("@ExamID", lbl_exam_id.Text);
                    adp = new SqlDataAdapter(cmd);
                    ds = new DataSet();
                    adp.Fill(ds);
                    for (int j1 = 0; j1 < ds.Tables[0].Rows.Count; j1++)
                    {
                        string question_type1 = (ds.Tables[0].Rows[j1]["QuestionType"]).ToString();
                        if (question_type1 == question_type)
                        {
                            j = Qupload(question_type, lbl.Text, qimage.Text, ansa.Text, ansb.Text, ansc.Text, ansd.Text, anse.Text, ans.Text);
                            ch1.Checked = false;
                            UpdateExamRequestStaus();
                            break;
                        }
                    }
                }
                if (j == 1)
                {
                    break;
                }
            }
        }
    }
    private int Qupload(string questiontype, string question, string qimage, string ansa, string ansb, string ansc, string ansd, string anse, string answer)
    {
        // Inserts one question into Exam_Question for the given type and lowers that type's
        // DueQuestionEntry by one, in a single transaction. The first question of a type takes
        // StartIndex as its number; each later one takes QuestionEntryNo + 1 and stores it back.
        // Returns 1 only when the type already has questions and none are due; every other
        // outcome, success or failure, returns 0.
        SqlCommand cmd = null;
        SqlTransaction trans = null;
        SqlConnection conn1 = new SqlConnection(conn);
        SqlDataAdapter adp = null;
        DataSet ds = null;
        int m = 0;
        string companyid = enc.DescrambleQueryString(url)[0];
        string Jobid = enc.DescrambleQueryString(url)[1];//jobid
        string Examid = enc.DescrambleQueryString(url)[2];
        try
        {
            conn1.Open();
            trans = conn1.BeginTransaction();
            cmd = new SqlCommand("select * from Exam_Question where JobID=@JobID and Examid=@ExamID and CompanyID=@CompanyID and QuestionType=@QuestionType", conn1);
            cmd.Parameters.AddWithValue("@JobID", Jobid);
            cmd.Parameters.AddWithValue("@ExamID", Examid);
            cmd.Parameters.AddWithValue("@CompanyID", companyid);
            cmd.Parameters.AddWithValue("@QuestionType", questiontype);
            cmd.Transaction = trans;
            adp = new SqlDataAdapter(cmd);
            ds = new DataSet();
            adp.Fill(ds);
            // Whether the type already has questions decides where the number comes from: with a
            // range of 21 to 30, the first question gets 21 and QuestionEntryNo becomes 21, and
            // the next gets 22.
            if (ds.Tables[0].Rows.Count > 0)
            {
                cmd = new SqlCommand("select * from Exam_typewise_questn where JobID=@JobID and Examid=@ExamID and CompanyID=@CompanyID and QuestionType=@QuestionType", conn1);
                cmd.Parameters.AddWithValue("@JobID", Jobid);
                cmd.Parameters.AddWithValue("@ExamID", Examid);
                cmd.Parameters.AddWithValue("@CompanyID", companyid);
                cmd.Parameters.AddWithValue("@QuestionType", questiontype);
                cmd.Transaction = trans;
                adp = new SqlDataAdapter(cmd);
                ds = new DataSet();
                adp.Fill(ds);


                if (ds.Tables[0].Rows.Count > 0)
                {
                    int StartINdex = Convert.ToInt32(ds.Tables[0].Rows[0]["QuestionEntryNo"].ToString());
                    int dueEntery = Convert.ToInt32(ds.Tables[0].Rows[0]["DueQuestionEntry"].ToString());
                    // A due count of 0 means the type's range is full; nothing is written, and 1
                    // is returned so callers can stop.
                    if (dueEntery != 0)
                    {
                        string insert;
                        insert = "insert into Exam_Question(CompanyID,JobID,ExamID,QuestionNo,QuestionType,QuestionText,QuestionImage,Ans_option_a,Ans_option_b,Ans_option_c,Ans_option_d,Ans_option_e,Answer,Ques_status)values(@CompanyID,@JobID,@ExamID,@QuestionNo,@QuestionType,@QuestionText,@QuestionImage,@Ans_option_a,@Ans_option_b,@Ans_option_c,@Ans_option_d,@Ans_option_e,@Answer,'0')";
                        cmd = new SqlCommand(insert, conn1);
                        cmd.Parameters.AddWithValue("@CompanyID", companyid);
                        cmd.Parameters.AddWithValue("@JobID", Jobid);
                        cmd.Parameters.AddWithValue("@ExamID", Examid);
                        cmd.Parameters.AddWithValue("@QuestionNo", StartINdex + 1);
                        cmd.Parameters.AddWithValue("@QuestionType", questiontype);
                        cmd.Parameters.AddWithValue("@QuestionText", question);
                        cmd.Parameters.AddWithValue("@QuestionImage", qimage);
                        cmd.Parameters.AddWithValue("@Ans_option_a", ansa);
                        cmd.Parameters.AddWithValue("@Ans_option_b", ansb);
                        cmd.Parameters.AddWithValue("@Ans_option_c", ansc);
                        cmd.Parameters.AddWithValue("@Ans_option_d", ansd);
                        cmd.Parameters.AddWithValue("@Ans_option_e", anse);
                        cmd.Parameters.AddWithValue("@Answer", answer);
                        cmd.Transaction = trans;
                        int insert1 = cmd.ExecuteNonQuery();
                        if (insert1 == 1)
                        {
                            string update = "Update Exam_typewise_questn set DueQuestionEntry=@DueQuestionEntry,QuestionEntryNo=@QuestionEntryNo Where JobID=@JobID and Examid=@ExamID and CompanyID=@CompanyID and QuestionType=@QuestionType";
                            cmd = new SqlCommand(update, conn1);
                            cmd.Parameters.AddWithValue("@DueQuestionEntry", dueEntery - 1);
                            cmd.Parameters.AddWithValue("@QuestionEntryNo", StartINdex + 1);
                            cmd.Parameters.AddWithValue("@JobID", Jobid);
                            cmd.Parameters.AddWithValue("@ExamID", Examid);
                            cmd.Parameters.AddWithValue("@CompanyID", companyid);
                            cmd.Parameters.AddWithValue("@QuestionType", questiontype);
                            cmd.Transaction = trans;
                            int update1 = cmd.ExecuteNonQuery();
                            if (update1 == 1)
                            {
                                trans.Commit();
                                // Binding GridView_QuestionType again after the commit lets
                                // UpdateExamRequestStaus, which both callers run next, read the
                                // lowered counts.
                                Finalgvquestionnumbershow();
                                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Question Uploaded');</script>");
                            }
                        }
                        else
                        {
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        m = 1;
                    }
                }
            }
            else
            {
                cmd = new SqlCommand("select * from Exam_typewise_questn where JobID=@JobID and Examid=@ExamID and CompanyID=@CompanyID and QuestionType=@QuestionType", conn1);
                cmd.Parameters.AddWithValue("@JobID", Jobid);
                cmd.Parameters.AddWithValue("@ExamID", Examid);
                cmd.Parameters.AddWithValue("@CompanyID", companyid);
                cmd.Parameters.AddWithValue("@QuestionType", questiontype);
                cmd.Transaction = trans;
                adp = new SqlDataAdapter(cmd);
                ds = new DataSet();
                adp.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // On this path the due count is not checked, so a type's first question is
                    // written whenever its typewise row exists.
                    int insertindex = Convert.ToInt32(ds.Tables[0].Rows[0]["StartIndex"].ToString());
                    int dueEntery = Convert.ToInt32(ds.Tables[0].Rows[0]["DueQuestionEntry"].ToString());
                    string insert;
                    insert = "insert into Exam_Question(CompanyID,JobID,ExamID,QuestionNo,QuestionType,QuestionText,QuestionImage,Ans_option_a,Ans_option_b,Ans_option_c,Ans_option_d,Ans_option_e,Answer,Ques_status)values(@CompanyID,@JobID,@ExamID,@QuestionNo,@QuestionType,@QuestionText,@QuestionImage,@Ans_option_a,@Ans_option_b,@Ans_option_c,@Ans_option_d,@Ans_option_e,@Answer,'0')";
                    cmd = new SqlCommand(insert, conn1);
                    cmd.Parameters.AddWithValue("@CompanyID", companyid);
                    cmd.Parameters.AddWithValue("@JobID", Jobid);
                    cmd.Parameters.AddWithValue("@ExamID", Examid);
                    cmd.Parameters.AddWithValue("@QuestionNo", insertindex);
                    cmd.Parameters.AddWithValue("@QuestionType", questiontype);
                    cmd.Parameters.AddWithValue("@QuestionText", question);
                    cmd.Parameters.AddWithValue("@QuestionImage", qimage);
                    cmd.Parameters.AddWithValue("@Ans_option_a", ansa);
                    cmd.Parameters.AddWithValue("@Ans_option_b", ansb);
                    cmd.Parameters.AddWithValue("@Ans_option_c", ansc);
                    cmd.Parameters.AddWithValue("@Ans_option_d", ansd);
                    cmd.Parameters.AddWithValue("@Ans_option_e", anse);
                    cmd.Parameters.AddWithValue("@Answer", answer);
                    cmd.Transaction = trans;
                    int insert1 = cmd.ExecuteNonQuery();
                    if (insert1 == 1)
                    {
                        string update = "Update Exam_typewise_questn set DueQuestionEntry=@DueQuestionEntry,QuestionEntryNo=@QuestionEntryNo Where JobID=@JobID and Examid=@ExamID and CompanyID=@CompanyID and QuestionType=@QuestionType";
                        cmd = new SqlCommand(update, conn1);
                        cmd.Parameters.AddWithValue("@DueQuestionEntry", dueEntery - 1);
                        cmd.Parameters.AddWithValue("@QuestionEntryNo", insertindex);
                        cmd.Parameters.AddWithValue("@JobID", Jobid);
                        cmd.Parameters.AddWithValue("@ExamID", Examid);
                        cmd.Parameters.AddWithValue("@CompanyID", companyid);
                        cmd.Parameters.AddWithValue("@QuestionType", questiontype);
                        cmd.Transaction = trans;
                        int update1 = cmd.ExecuteNonQuery();
                        if (update1 == 1)
                        {
                            trans.Commit();
                            Finalgvquestionnumbershow();
                            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Question Uploaded');</script>");
                        }
                    }
                    else
                    {
                        trans.Rollback();
                    }
                }
            }
        }
        catch (Exception er)
        {
            er.Message.ToString();
            trans.Rollback();
        }
        finally
        {
            conn1.Close();
        }
        return m;
    }
    //this is for select question type
    protected void ddl_question_type_SelectedIndexChanged(object sender, EventArgs e)
    {
        SqlCommand cmd = null;
        SqlConnection conn1 = new SqlConnection(conn);
        try
        {
            conn1.Open();
            // Index 0, 'Select ALL', lists every administrator question; any other index filters
            // by the selected type. When the query finds nothing the grid keeps its earlier rows.
            if (ddl_question_type.SelectedIndex != 0)
            {
                string query;
                query = "select * from Exam_QuestionUpload where CompanyID='Administrator' and QuestionType=@QuestionType";
                cmd = new SqlCommand(query, conn1);
                cmd.Parameters.AddWithValue("@QuestionType", ddl_question_type.SelectedItem.ToString());
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adp.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    GridView_adminQuestion.DataSource = ds;
                    GridView_adminQuestion.DataBind();
                    for (int i = 0; i < GridView_adminQuestion.Rows.Count; i++)
                    {
                        // Same image rule as gvadminQuestion: 'N/A' hides Image_ques, and any
                        // other text becomes its URL.
                        Label lbl = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Label34");
                        if (lbl.Text != "N/A")
                        {
                            Image Image1_ques = (Image)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Image_ques");
                            Image1_ques.ImageUrl = lbl.Text;
                            Image1_ques.Visible = true;
                        }
                        else
                        {
                            Image Image1_ques = (Image)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Image_ques");
                            Image1_ques.Visible = false;
                        }
                    }
                }
            }
            else
            {
                string query;
                query = "select * from Exam_QuestionUpload where CompanyID='Administrator'";
                cmd = new SqlCommand(query, conn1);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adp.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    GridView_adminQuestion.DataSource = ds;
                    GridView_adminQuestion.DataBind();
                    for (int i = 0; i < GridView_adminQuestion.Rows.Count; i++)
                    {
                        Label lbl = (Label)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Label34");
                        if (lbl.Text != "N/A")
                        {
                            Image Image1_ques = (Image)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Image_ques");
                            Image1_ques.ImageUrl = lbl.Text;
                            Image1_ques.Visible = true;
                        }
                        else
                        {
                            Image Image1_ques = (Image)GridView_adminQuestion.Rows[i].Cells[1].FindControl("Image_ques");
                            Image1_ques.Visible = false;
                        }
                    }
                }
            }
        }
        catch (Exception er)
        {
            er.Message.ToString();
        }
        finally
        {
            conn1.Close();
        }
    }
    protected void btn_Submit_Click(object sender, EventArgs e)
    {
        // image_upload runs first so Session['filepath'] reflects this postback's file, or is null
        // when no file came or its extension was refused.
        image_upload();
        SqlCommand cmd = null;
        SqlConnection conn1 = new SqlConnection(conn);
        SqlDataAdapter adp = null;
        DataSet ds = null;
        // Index 0 of ddl_select_skill is no choice. A question is saved only when the chosen skill
        // is one of this exam's types and an answer other than index 0 is picked; the form is
        // cleared in every case.
        if (ddl_select_skill.SelectedIndex != 0)
        {
            cmd = new SqlCommand("select * from Exam_typewise_questn where JobID=@JobID and Examid=@ExamID", conn1);
            cmd.Parameters.AddWithValue("@JobID", dr_job_id.Text);
            cmd.Parameters.AddWithValue("@ExamID", ddl_examid.Text);
            adp = new SqlDataAdapter(cmd);
            ds = new DataSet();
            adp.Fill(ds);
            // Qupload runs for each typewise row of this job and exam whose type equals the chosen
            // skill.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if ((ds.Tables[0].Rows[i]["QuestionType"]).ToString() == ddl_select_skill.SelectedItem.ToString())
                {
                    string qimage = "";
                    string ans = "";

                    if (Session["filepath"] == null)
                    {
                        // 'N/A' is the marker the grids test to hide the image control.
                        qimage = "N/A";
                    }
                    else
                    {
                        qimage = Session["filepath"].ToString();
                    }
                    if (ddl_answer.SelectedIndex != 0)
                    {
                        ans = ddl_answer.SelectedItem.ToString();
                        Qupload(ddl_select_skill.SelectedItem.ToString(), txt_question_text.Text, qimage, txt_ans_a.Text, txt_ans_b.Text, txt_ans_c.Text, txt_ans_d.Text, txt_ans_e.Text, ans);
                        UpdateExamRequestStaus();

                    }
                }
            }
        }
        ddl_select_skill.SelectedIndex = 0;
        txt_question_text.Text = "";
        txt_ans_a.Text = "";
        txt_ans_b.Text = "";
        txt_ans_c.Text = "";
        txt_ans_d.Text = "";
        txt_ans_e.Text = "";
        ddl_answer.SelectedIndex = 0;
    }
    private void image_upload()
    {
        // Saves an optional question image under the application's image folder and records its
        // app-relative path in Session['filepath'], or null when nothing is saved. Only .jpg,
        // .JPG, .jpeg or no extension are kept, and a random number is added to the base name, so
        // 'chart.jpg' may be saved as 'chart1834502.jpg' and two uploads with the same name
        // usually get different names.
        if (FileUpload_ques_image.PostedFile.FileName == "")
        {
            Session["filepath"] = null;
        }
        else
        {
            string path1 = FileUpload_ques_image.FileName;
            // Keeps only the text after the last backslash, so a posted full client path is
            // reduced to its file name.
            string path2 = path1.Substring(path1.LastIndexOf("\\") + 1);
            string getext = "";
            string path3 = "";
            // LastIndexOf('.') > 0 treats a leading dot as part of the name rather than as an
            // extension.
            if (path2.LastIndexOf('.') > 0)
            {
                path3 = path2.Substring(0, path2.LastIndexOf('.'));
                getext = path2.Substring(path2.LastIndexOf('.'));

            }
            else
            {
                path3 = path2;
                getext = "";
            }
            // Reset before the extension check, so a refused file leaves no earlier path in the
            // session.
            Session["filepath"] = null;
            if (getext == ".jpg" || getext == ".JPG" || getext == ".jpeg" || getext == "")
            {
                Random r = new Random();
                string ran_id = Convert.ToString(r.Next());
                string path4 = path3 + ran_id + getext;
                try
                {
                    FileUpload_ques_image.PostedFile.SaveAs(Server.MapPath("image\\") + path4);
                    // Session['filename'] keeps the base name without the number or extension.
                    Session["filepath"] = "~/OnlineExamSystem/image/" + path4;
                    Session["filename"] = path3;
                }
                catch (Exception er)
                {
                    er.Message.ToString();
                }
            }
        }
    }
    protected void CheckBox_selectALL_CheckedChanged(object sender, EventArgs e)
    {
        // With the header ticked, the row boxes are disabled because lnkFinalSelection3_Click then
        // takes every row regardless of them; unticking enables them again.
        CheckBox ch = (CheckBox)GridView_adminQuestion.HeaderRow.Cells[2].FindControl("CheckBox_selectALL");
        if (ch.Checked == true)
        {
            for (int i = 0; i < GridView_adminQuestion.Rows.Count; i++)
            {
                CheckBox ch1 = (CheckBox)GridView_adminQuestion.Rows[i].Cells[2].FindControl("CheckBox_select");
                ch1.Enabled = false;
            }
        }
        else
        {
            for (int i = 0; i < GridView_adminQuestion.Rows.Count; i++)
            {
                CheckBox ch1 = (CheckBox)GridView_adminQuestion.Rows[i].Cells[2].FindControl("CheckBox_select");
                ch1.Enabled = true;
            }
        }

    }
    
    private int UpdateExamRequestStaus()
    {
        // Adds up cell 4 of every GridView_QuestionType row; when the sum is 0 it sets
        // ExamRequestUser to '6' for this company, job and exam, which the menu handlers report as
        // upload complete. An empty grid also sums to 0. Returns the rows updated, or 0 when
        // anything is still due or the update fails.
        int rowchange = 0;
        SqlCommand cmd = null;
        SqlConnection conn1 = new SqlConnection(conn);
        int sum = 0;
        for (int i = 0; i < GridView_QuestionType.Rows.Count; i++)
        {
            sum = sum + Convert.ToInt32(GridView_QuestionType.Rows[i].Cells[4].Text);
        }
        if (sum == 0)
        {

            string companyid = enc.DescrambleQueryString(url)[0];
            string Jobid = enc.DescrambleQueryString(url)[1];
            string examid = enc.DescrambleQueryString(url)[2];
            try
            {
                conn1.Open();
                cmd = new SqlCommand("Update JobExamDetails set ExamRequestUser='6' where ComUid=@ComUid and JobID=@JobID and ExamID=@ExamID", conn1);
                cmd.Parameters.AddWithValue("@ComUid", companyid);
                cmd.Parameters.AddWithValue("@JobID", Jobid);
                cmd.Parameters.AddWithValue("@ExamID", examid);
                rowchange = cmd.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                er.Message.ToString();


            }
            finally
            {
                conn1.Close();

            }
        }
        return rowchange;
    }
    #endregion
    #region OWn Question Control
    //own question
    protected void Own_Exm_Questn_Click(object sender, EventArgs e)
    {
        // Gate for view 4, where stored questions are listed and edited. Only statuses 4 and 3
        // stop it, so status 6 still opens the view and questions stay editable after upload is
        // complete.
        string ExamRequestUser = ChaekPreviousFormalities();
        if (ExamRequestUser == "4")
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('You Have Not Select Any Candidate For Exam');</script>");
        else if (ExamRequestUser == "3")
        {
            drSlotNumber.Items.Clear();
            PopulateDropDown();
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('You Have Not Select Schedule Your Exam');</script>");

        }
        else
        {
            MultiView1.ActiveViewIndex = 4;
            lbl_jb_id.Text = enc.DescrambleQueryString(url)[1];
            Label_exam1.Text = enc.DescrambleQueryString(url)[2];
            gvownexamquestionshow();
            Table2.Visible = false;
        }
    }
    //for owm question shoe
    private void gvownexamquestionshow()
    {
        // Binds this exam's Exam_Question rows in QuestionNo order into GridView2 and applies the
        // 'N/A' image rule to each shown row. It runs again on paging and after an edit so the
        // grid matches the table.
        string examid = lblExamDetails.Text;
        string Jobid = enc.DescrambleQueryString(url)[1];//jobid
        string companyid = enc.DescrambleQueryString(url)[0];
        SqlCommand cmd = null;
        SqlTransaction trans = null;
        SqlConnection conn1 = new SqlConnection(conn);
        try
        {
            conn1.Open();
            trans = conn1.BeginTransaction();
            string query;
            query = "select * from Exam_Question where ExamID=@ExamID and JobID=@JobID and CompanyID=@CompanyID order by QuestionNo";
            cmd = new SqlCommand(query, conn1);
            cmd.Parameters.AddWithValue("@ExamID", examid);
            cmd.Parameters.AddWithValue("@JobID", Jobid);
            cmd.Parameters.AddWithValue("@CompanyID", companyid);
            cmd.Transaction = trans;
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            adp.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                GridView2.DataSource = ds;
                GridView2.DataBind();
                trans.Commit();
                GridView2.Visible = true;
                //for image problem
                for (int j = 0; j < GridView2.Rows.Count; j++)
                {
                    Label lbl = (Label)GridView2.Rows[j].Cells[1].FindControl("Label34");
                    if (lbl.Text != "N/A")
                    {
                        Image Image1_ques = (Image)GridView2.Rows[j].Cells[1].FindControl("Image_ques");
                        Image1_ques.ImageUrl = lbl.Text;
                        Image1_ques.Visible = true;
                    }
                    else
                    {
                        Image Image1_ques = (Image)GridView2.Rows[j].Cells[1].FindControl("Image_ques");
                        Image1_ques.Visible = false;
                    }
                }
            }
            else
            {
                GridView2.Visible = false;
            }

        }
        catch (Exception er)
        {
            er.Message.ToString();
            trans.Rollback();
        }
        finally
        {
            conn1.Close();

        }
    }

    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Paging needs binding again: the page index is set first, then the reload sets up the new
        // page's rows and images.
        GridView2.PageIndex = e.NewPageIndex;
        gvownexamquestionshow();

    }
    //this function for replace option ready.
    protected void GridView2_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // 'Replace' copies the clicked question into the edit table Table2; Label_qNO keeps the
        // question number that Button_submit_replace_Click uses as the key.
        if (e.CommandName == "Replace")
        {
            GridViewRow gr = (GridViewRow)(((LinkButton)e.CommandSource).NamingContainer);
            int rowindex = gr.RowIndex;
            Table2.Visible = true;

            Label lbl1 = (Label)GridView2.Rows[rowindex].Cells[1].FindControl("lbl_ques");//question text
            Label qimage = (Label)GridView2.Rows[rowindex].Cells[1].FindControl("Label34");//question image
            Label ansa = (Label)GridView2.Rows[rowindex].Cells[1].FindControl("lbl_ans_option_a");//option a
            Label ansb = (Label)GridView2.Rows[rowindex].Cells[1].FindControl("lbl_ans_option_b");//option b
            Label ansc = (Label)GridView2.Rows[rowindex].Cells[1].FindControl("lbl_ans_option_c");//option c
            Label ansd = (Label)GridView2.Rows[rowindex].Cells[1].FindControl("lbl_ans_option_d");//option d
            Label anse = (Label)GridView2.Rows[rowindex].Cells[1].FindControl("lbl_ans_option_e");//option e
            Label qn = (Label)GridView2.Rows[rowindex].Cells[1].FindControl("Label_QuestionNo");//questionno
            Label ans = (Label)GridView2.Rows[rowindex].Cells[1].FindControl("lbl_answer_option");
            txt_question.Text = lbl1.Text;

            if (qimage.Text != "N/A")
            {
                Image8.ImageUrl = qimage.Text;
                Image8.Visible = true;
            }
            else
            {
                Image8.Visible = false;
            }
            Text_optna.Text = ansa.Text;
            Text_optnb.Text = ansb.Text;
            Text_optnc.Text = ansc.Text;
            Text_optnd.Text = ansd.Text;
            Text_optne.Text = anse.Text;
            Label_qNO.Text = qn.Text;
            // Answer letters 'a' to 'e' map to DropDownList2 indexes 1 to 5, index 0 being no
            // choice; any other text leaves the earlier selection.
            if (ans.Text == "a")
                DropDownList2.SelectedIndex = 1;
            if (ans.Text == "b")
                DropDownList2.SelectedIndex = 2;
            if (ans.Text == "c")
                DropDownList2.SelectedIndex = 3;
            if (ans.Text == "d")
                DropDownList2.SelectedIndex = 4;
            if (ans.Text == "e")
                DropDownList2.SelectedIndex = 5;
        }
    }
    //after click the upload button
    protected void Button_submit_replace_Click(object sender, EventArgs e)
    {
        string examid = lblExamDetails.Text;
        string Jobid = enc.DescrambleQueryString(url)[1];//jobid
        string companyid = enc.DescrambleQueryString(url)[0];
        SqlCommand cmd = null;
        SqlTransaction trans = null;
        SqlConnection conn1 = new SqlConnection(conn);

        try
        {
            // updateImage_upload runs before the transaction. A newly accepted file is used;
            // otherwise the current image URL is kept when Image8 is shown, and 'N/A' when it is
            // hidden.
            updateImage_upload();
            conn1.Open();
            trans = conn1.BeginTransaction();
            string path;
            if (Session["filepath"] != null)
            {

                    path = Session["filepath"].ToString();
            }
            else
            {
                path = Image8.Visible ? Image8.ImageUrl : "N/A";
            }
            string query;
            // The row is found by exam, job, company and QuestionNo, and the stored answer is the
            // drop-down's text; Table2 is hidden and the grid reloaded only when exactly one row
            // changed.
            query = "Update Exam_Question set QuestionText=@QuestionText,QuestionImage=@QuestionImage,Ans_option_a=@Ans_option_a,Ans_option_b=@Ans_option_b,Ans_option_c=@Ans_option_c,Ans_option_d=@Ans_option_d,Ans_option_e=@Ans_option_e,Answer=@Answer where ExamID=@ExamID and JobID=@JobID and CompanyID=@CompanyID and QuestionNo=@QuestionNo";
            cmd = new SqlCommand(query, conn1);
            cmd.Parameters.AddWithValue("@QuestionText", txt_question.Text);
            cmd.Parameters.AddWithValue("@QuestionImage", path);
            cmd.Parameters.AddWithValue("@Ans_option_a", Text_optna.Text);
            cmd.Parameters.AddWithValue("@Ans_option_b", Text_optnb.Text);
            cmd.Parameters.AddWithValue("@Ans_option_c", Text_optnc.Text);
            cmd.Parameters.AddWithValue("@Ans_option_d", Text_optnd.Text);
            cmd.Parameters.AddWithValue("@Ans_option_e", Text_optne.Text);
            cmd.Parameters.AddWithValue("@Answer", DropDownList2.SelectedItem.ToString());
            cmd.Parameters.AddWithValue("@ExamID", examid);
            cmd.Parameters.AddWithValue("@JobID", Jobid);
            cmd.Parameters.AddWithValue("@CompanyID", companyid);
            cmd.Parameters.AddWithValue("@QuestionNo", Label_qNO.Text);
            cmd.Transaction = trans;
            int update = cmd.ExecuteNonQuery();
            if (update == 1)
            {
                Table2.Visible = false;
                trans.Commit();
                gvownexamquestionshow();
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "grtalert", "<script>alert('Update Successful');</script>");
            }
        }
        catch (Exception er)
        {
            er.Message.ToString();
            trans.Rollback();
        }
        finally
        {
            conn1.Close();
        }
    }
    private void updateImage_upload()
    {
        // Same steps as image_upload, but reading FileUpload1, the file control of the edit table.
        if (FileUpload1.PostedFile.FileName == "")
        {
            Session["filepath"] = null;
        }
        else
        {
            string path1 = FileUpload1.FileName;
            string path2 = path1.Substring(path1.LastIndexOf("\\") + 1);
            string getext = "";
            string path3 = "";
            if (path2.LastIndexOf('.') > 0)
            {
                path3 = path2.Substring(0, path2.LastIndexOf('.'));
                getext = path2.Substring(path2.LastIndexOf('.'));

            }
            else
            {
                path3 = path2;
                getext = "";
            }
            Session["filepath"] = null;
            if (getext == ".jpg" || getext == ".JPG" || getext == ".jpeg" || getext == "")
            {
                Random r = new Random();
                string ran_id = Convert.ToString(r.Next());
                string path4 = path3 + ran_id + getext;
                try
                {
                    FileUpload1.PostedFile.SaveAs(Server.MapPath("image\\") + path4);
                    Session["filepath"] = "~/OnlineExamSystem/image/" + path4;
                    Session["filename"] = path3;
                }
                catch (Exception er)
                {
                    er.Message.ToString();
                }
            }
        }
    }
    protected void Button_cancel_Click(object sender, EventArgs e)
    {
        // Closes the edit table without saving; the grid keeps its data.
        Table2.Visible = false;
    }
    #endregion
    protected void lnk_no_of_reg_Click(object sender, EventArgs e)
    {
        // Leaves for the company account page; true ends this response at once.
        Response.Redirect("http://www.jobportal.example/Job/CompanyAccount.aspx",true);
    }
    protected void lk_preview_Click(object sender, EventArgs e)
    {
        // Resets the manual question form without saving, the same clearing btn_Submit_Click does
        // at its end.
        ddl_select_skill.SelectedIndex = 0;
        txt_question_text.Text = "";
        txt_ans_a.Text = "";
        txt_ans_b.Text = "";
        txt_ans_c.Text = "";
        txt_ans_d.Text = "";
        txt_ans_e.Text = "";
        ddl_answer.SelectedIndex = 0;
    }
    private string check(string date)
    {
        // Returns the date part of the parsed text, or '0' when Convert.ToDateTime fails. ToString
        // uses the current culture and the text before the first space is kept, so in a culture
        // showing 'M/d/yyyy h:mm:ss tt' the result is the 'M/d/yyyy' part; callers test for '0'.
        string dt = "";
        try
        {
            string date1 = Convert.ToString(Convert.ToDateTime(date));
            dt = date1.Substring(0, date1.IndexOf(' '));
        }
        catch
        {
            dt = "0";
        }
        return dt;
    }
}

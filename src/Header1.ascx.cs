/*
 * Renders the header of the exam pages and runs a password-change flow and a candidate-login flow
 * on top of it. On the first request Page_Load reads session values, can refresh them through
 * cf.splitFunction, and writes raw HTML with Response.Write, adding admin navigation when
 * Session["Rights"] is "A". Password change runs in this order: btn_chg_pwd_Click writes the
 * dialog and calls updatePassword, chkpwd_CheckedChanged1 calls checkPassword to verify the
 * current password, and btnOK_Click verifies again and stores the new one. btnlogin_Click matches
 * a candidate code and access code, then splits the code into session keys. Every query uses the
 * shared cf.osql.conn, which no method here opens or closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class OnlineExamSystem_control_Header1 : System.Web.UI.UserControl
{
    /// <summary>
    /// Per-instance helper: its osql.conn is the connection every command in this control runs on,
    /// and its splitFunction supplies the refreshed session values in Page_Load.
    /// </summary>
    CommanFuction cf = new CommanFuction();

    #region Variable declaration
    /// <summary>
    /// ds and dt are replaced on every userDesignation call, so no rows carry over from one call to
    /// the next.
    /// </summary>
    DataSet ds;
    DataTable dt;
    /// <summary>
    /// Shared by userDesignation, Page_Load and btnlogin_Click; each one assigns a new SqlCommand
    /// before executing it, so its earlier value is never read again.
    /// </summary>
    SqlCommand comd;

    #endregion

    #region Functions
    /*====================================   Profile Visible Function ==============================================*/
    protected void ProfileVisibleFunction(Boolean emp_Details, Boolean compFunction, Boolean adminFunction, Boolean zilla, Boolean panchayat, Boolean viewfulldetails, Boolean manageheader, Boolean userid)
    {
        // Maps emp_Details, compFunction and adminFunction onto the Visible property of the three
        // sections; a server control with Visible false renders no markup at all.
        EmployeeDetails.Visible = emp_Details;
        CompanyFunction.Visible = compFunction;
        AdminFunction.Visible = adminFunction; 
    }

    #endregion

    #region User Designation Functions
    /*====================================== User Designation Fetch Function====================================*/
    private void userDesignation()
    {
        // Excludes the branch whose code is '1'; every other branch name is offered as a user
        // level.
        string sql = "select Branch_Name from branch_creation where Branch_Code !='1'";
        comd = new SqlCommand(sql, cf.osql.conn);
        SqlDataReader rrd = comd.ExecuteReader();

        // Fresh objects on each call, so a repeated call rebinds the list from scratch instead of
        // adding to old data.
        ds = new DataSet();
        dt = new DataTable();

        ds.Tables.Add(dt);
        // Load pulls every row from the reader into dt, and OverwriteChanges replaces any existing
        // row values. The reader is closed right after because a SqlConnection allows only one
        // open reader at a time unless MARS is enabled, and later commands share this connection.
        ds.Load(rrd, LoadOption.OverwriteChanges, dt);
        rrd.Close();

        // Branch_Name serves as both value and text, so the selected value is the branch name
        // itself, which is what changePassword selects by.
        userLevel.DataSource = ds.Tables[0];
        userLevel.DataValueField = "Branch_Name";
        userLevel.DataTextField = "Branch_Name";
        userLevel.DataBind();
        // Inserted after DataBind because binding replaces the item list; the placeholder sits at
        // index 0 with the value "0".
        userLevel.Items.Insert(0, new ListItem("--Select--", "0"));
    }
    #endregion

    #region Change Password Function
    /*====================================== Change Password Function====================================*/
    private void changePassword()
    {
        // Looks up the row for the employee code held in the hidden lbl_username label, which
        // Page_Load fills on the first request.
        string selectQuery  = "SELECT Password,Branch_Name from Profile_creation where Emp_code = @empCode";
        SqlCommand selectCmd= new SqlCommand(selectQuery, cf.osql.conn);
        selectCmd.Parameters.Add("@empCode", lbl_username.Text);
        SqlDataReader reader= selectCmd.ExecuteReader();
        // With no matching row Read returns false, and the column reads below then throw
        // InvalidOperationException.
        reader.Read();

        passwordasked.Visible   = true;
        finalpwd.Visible        = true;
        // The branch set on the next line should match a Branch_Name already bound into userLevel
        // by userDesignation; when the list has items and none matches, the list throws
        // ArgumentOutOfRangeException.
        lblpwd.Text             = reader["Password"].ToString();
        userLevel.SelectedValue = reader["Branch_Name"].ToString();
        lblpwd.Visible          = true;
        lbloldpwd1.Visible      = true;
        chkpwd.Visible          = true;
        lblnewpwd1.Visible      = true;

        // This only makes the validators visible; checkPassword and chkpwd_CheckedChanged1 later
        // decide whether they are enabled.
        RequiredFieldValidator_oldpwd.Visible       = true;
        RequiredFieldValidator_newpwd.Visible       = true;

        passwordasked.Focus();
        // Closed only after every field has been read, because the column values come from the
        // open reader.
        reader.Close();

        // Shows the employee section and the change-password controls, and unlocks the level list
        // so that a new branch can be chosen.
        EmployeeDetails.Visible     = true;
        Image4.Visible              = true;
        btn_chg_pwd.Visible         = true;
        lockcandidate_control.Visible= true;
        userLevel.Enabled           = true;

    }
    #endregion

    #region For Updating Password
    /*====================================== Update password Function====================================*/
    private void updatePassword()
    {
        // The role check is an exact, case-sensitive comparison with "Super" or "Admin"; any other
        // value, including an empty label, takes the restricted branch.
        if ((lbl_userid.Text == "Super") || (lbl_userid.Text == "Admin"))
        {
            // Privileged users get the level list enabled, every password field and both
            // validators shown, and focus on the current-password box.
            userLevel.Enabled       = true;
            lblpwd_user_Level.Enabled= true;
            finalpwd.Visible        = true;
            lblnewpwd1.Visible      = true;
            lblpwd.Visible          = true;
            lbloldpwd1.Visible      = true;
            chkpwd.Visible          = true;
            passwordasked.Focus();

            RequiredFieldValidator_oldpwd.Visible = true;
            RequiredFieldValidator_newpwd.Visible = true;
        }
        else
        {
            // Other users keep only the current-password validator visible, and the level controls
            // are disabled and read-only so that only the password can change. The visibility of
            // the password fields is left as it was.
            RequiredFieldValidator_oldpwd.Visible = true;
            RequiredFieldValidator_newpwd.Visible = false;
            lblpwd_user_Level.Enabled           = false;
            userLevel.Enabled                   = false;
            lblpwd_user_Level.ReadOnly          = true;
        }
    }
    #endregion

    #region For Check Password functions
    private void checkPassword()
    {
        // Counts rows where both the typed current password and the employee code match. count(*)
        // always returns one row, so the scalar is a number and returnStr is "0" when nothing
        // matches.
        string selectQuery      = "select count(*) from Profile_creation where Password=@pwd and Emp_code = @empCode";
        SqlCommand selectCmd    = new SqlCommand(selectQuery, cf.osql.conn);
        selectCmd.Parameters.Add("@pwd", passwordasked.Text);
        selectCmd.Parameters.Add("@empCode", lbl_username.Text);

        string returnStr        = selectCmd.ExecuteScalar().ToString();

        // Failed check: the typed password is cleared and the show-password box is unticked, so
        // the user starts the check again from an empty field.
        if (returnStr == "0" || returnStr == "")
        {
            passwordasked.Text  = "";

            if (chkpwd.Checked == true)
            {
                chkpwd.Checked  = false;
            }
            passwordasked.Focus();
        }
        else
        {
            // Passed check: unlocks the new-password field, lblpwd and the level controls, enables
            // both validators and moves focus to the level list.
            finalpwd.ReadOnly            = false;
            lblpwd.ReadOnly              = false;
            lblpwd_user_Level.ReadOnly   = false;
            lblpwd_user_Level.Enabled    = true;
            lblmsg.Text                  = "Now change your Password";
            lblnewpwd1.Text              = "New Passsword";
            userLevel.Enabled            = true;

            RequiredFieldValidator_oldpwd.Enabled   = true;
            RequiredFieldValidator_newpwd.Enabled   = true;
            userLevel.Focus();
        }
        
    }
    #endregion

    #region Events
    /// <summary>
    /// Everything here runs only on the first request. On postbacks nothing in this method runs, so
    /// the handlers depend on what this first pass stored in controls and in the session.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            // Any exception below, for example a missing Rights or empName session value, ends the
            // header output at the point where it occurs. The empty catch discards it, and the
            // page renders with whatever markup was written up to then.
            try
            {
                // Without Session["Empcode"] no header markup is written.
                if (Session["Empcode"] != null)
                {
                    if (Session["logtest"] != null)
                    {
                        // When logtest is set, all five keys are overwritten from
                        // cf.splitFunction: index 2 goes to logtest, 3 to captcha, 0 to Rights, 1
                        // to Empcode and 4 to empName.
                        Session["logtest"] = cf.splitFunction(2);
                        Session["captcha"] = cf.splitFunction(3);
                        Session["Rights"] = cf.splitFunction(0);
                        Session["Empcode"] = cf.splitFunction(1);
                        Session["empName"] = cf.splitFunction(4);
                    }
                    // Response.Write output during Page_Load goes into the response ahead of the
                    // page's rendered controls, so this markup comes before the page's own HTML.
                    // The form opened here posts to logon.aspx and is closed at the end of this
                    // block.
                    Response.Write("<head>");
                    Response.Write("<form method=\"POST\" action=\"logon.aspx\">");
                    Response.Write("<title>||Midenex||</title>");
                    Response.Write("<link href=\"control/style.css\" rel=\"stylesheet\" type=\"text/css\">");
                    Response.Write("</head>");
                    Response.Write("<body leftmargin=\"0\" topmargin=\"0\">");
                    // The company name and greeting are set only for rights "A" with a non-empty
                    // employee code.
                    if (Session["Rights"].ToString() == "A")
                    {
                        if (Session["Empcode"].ToString() != "")
                        {
                            // With no WHERE or ORDER BY, the first row the server returns supplies
                            // the company name.
                            string sql = "select comp_name from Admin_Creation ";
                            comd = new SqlCommand(sql, cf.osql.conn);
                            SqlDataReader dr = comd.ExecuteReader();
                            dr.Read();
                            // For example, comp_name X and empName Y give "X, Welcome Y".
                            lbl_cname.Text  = (dr[0].ToString()) + ", Welcome " + (Session["empName"].ToString());


                            lbl_cname.CssClass  = "font1";

                            // The label is hidden but carries the employee code. changePassword,
                            // checkPassword and btnOK_Click read it as @empCode on later
                            // postbacks, since Page_Load sets it only on the first request.
                            lbl_username.Visible = false;
                            lbl_username.Text   = Session["Empcode"].ToString();
                            Session["Empcode"] = lbl_username.Text;
                            dr.Close();
                        }
                    }

                    Response.Write("  <td align=\"center\" colspan=\"2\">");
                    Response.Write("<div ID=\"overDiv\" STYLE=\"position:absolute; visibility:hide; z-index:1;\"></div>");
                    Response.Write("<div id=\"supportLayer\" STYLE=\"position:absolute;border-width:0; width:375px; height:181px; z-index:100; visibility: hidden;\"></div>");
                    Response.Write("<div id=\"calendar1\" STYLE=\"position:absolute;border-width:0; width:375px;  z-index:100; visibility: hidden;\"></div>");
                    
                    Response.Write(" </td>");


                    // The 780-pixel table is opened for every user, and its admin row is added
                    // only for rights "A". The closing table, body and form tags at the end are
                    // written in every case.
                    Response.Write("<table align=\"center\" cellspacing=\"0\" border=\"0\" style=\"width: 780px;\">");
                    Response.Write("                                     <tr>");

                    if (Session["Rights"].ToString() == "A")
                    {
                        #region For Admin
                        Response.Write("                                          <td colspan=\"2\">");
                        Response.Write("                                              <table width=\"100%\">");
                        Response.Write("                                                  <tr>");
                        Response.Write("                                                         <td align=\"center\">");
                        Response.Write("                                                              <table>");
                        Response.Write("                                                                  <tr>");
                        Response.Write("                                                                      <td class=\"logfont\">");
                        Response.Write("                                                                          <font size=\"2\">");
                        Response.Write("                                                                              <div align=\"center\" dir=\"rtl\">");
                        Response.Write("                                                                                  <font size=\"1\">");
                        if (Session["Rights"].ToString() == "A")
                        {
                            Response.Write("                                                                                      <strong>Cand Code: <i>");
                            Response.Write("                                                                                      " + Session["Empcode"].ToString() + "");
                            Response.Write("                                                                                      </i></strong>");
                        }
                        else
                        {
                            Response.Write("                                                                                      <strong>Emp Code:<br>");
                            Response.Write("                                                                                      " + Session["Empcode"].ToString() + "");
                            Response.Write("                                                                                      </strong>");
                        }
                        Response.Write("                                                                                      </font>");
                        Response.Write("                                                                                  </div>");
                        Response.Write("                                                                              </font>");
                        Response.Write("                                                                          </td>");
                        Response.Write("                                                                      </tr>");
                        Response.Write("                                                                  </table>");
                        Response.Write("                                                              </td>");
                        Response.Write("                                                      </tr>");
                        Response.Write("                                                      <tr>");
                        Response.Write("                                                          <td align=\"center\">");
                        Response.Write("                                                              <div align=\"center\" >");
                        Response.Write("                                                                  <table border=\"0\">");
                        Response.Write("                                                                      <tr>");
                        Response.Write("                                                                          <td align=\"center\" colspan=\"3\">");
                        Response.Write("                                                                              <br />");
                        // The result links come first, then a nested table with the four admin
                        // links. The first link goes one folder up, and the others are relative to
                        // the current folder.
                        Response.Write("                                                                              <a class=\"myButton off\" href=\"../viewresultstatus.aspx\">Check Candidate Results</a>");
                        Response.Write("                                                                              <br />");
                        Response.Write("                                                                              <a class=\"myButton off\" href=\"new_resultanalysis.aspx\">View Overall Report</a>");
                        Response.Write("                                                                              <br />");
                        Response.Write("                                                                          </td>");
                        Response.Write("                                                                      </tr>");
                        Response.Write("                                                                      <tr>");
                        Response.Write("                                                                          </td>");
                        Response.Write("                                                                          <td>");
                        #region For Administrator
                        if (Session["Rights"].ToString() == "A")
                        {
                            Response.Write("                                                                              <table border=\"0\" width=\"109%\" cellpadding=\"0\" cellspacing=\"0\" style=\"height: 101px; width: 120px;\">");
                            Response.Write("                                                                                  <tr>");
                            Response.Write("                                                                                      <td height=\"6\" valign=\"top\">");
                            Response.Write("                                                                                      </td>");
                            Response.Write("                                                                                  </tr>");
                            Response.Write("                                                                                  <tr>");
                            Response.Write("                                                                                      <td height=\"63\" valign=\"middle\" style=\"width: 23px\">");
                            Response.Write("                                                                                          <div align=\"right\">");
                            Response.Write("                                                                                              <a class=\"myButton off\" href=\"index.aspx\">Company Control</a>");
                            Response.Write("                                                                                              <br />");
                            Response.Write("                                                                                              <a class=\"myButton off\" href=\"adminsecurity.aspx\">Admin-Control</a>");
                            Response.Write("                                                                                              <br />");
                            Response.Write("                                                                                              <a class=\"myButton off\" href=\"new_questionupload.aspx\">Slot Control</a>");
                            Response.Write("                                                                                              <br />");
                            Response.Write("                                                                                              <a class=\"myButton off\" href=\"EmployeeProfile.aspx\">Employee Details</a>");
                            Response.Write("                                                                                          </div>");
                            Response.Write("                                                                                      </td>");
                            Response.Write("                                                                                  </tr>");
                            Response.Write("                                                                                  <tr>");
                            Response.Write("                                                                                      <td valign=\"top\">");
                            Response.Write("                                                                                      </td>");
                            Response.Write("                                                                                  </tr>");
                            Response.Write("                                                                              </table>");
                        }
                        #endregion
                        Response.Write("                                                                          </td>");
                        Response.Write("                                                                      </tr>");
                        Response.Write("                                                                  </table>");
                        Response.Write("                                                              </div>");
                        Response.Write("                                                          </td>");
                        Response.Write("                                                      </tr>");
                        Response.Write("                                                  </table>");
                        Response.Write("                                              </td>");
                        Response.Write("                                          </tr>");
                        #endregion
                    }
                    Response.Write("                                          </table>");
                    Response.Write("                               </body>");
                    Response.Write("</form>");

                }

            }
            catch (Exception)
            {


            }
        }
    }

    protected void btnOK_Click(object sender, EventArgs e)
    {
        #region For Validate Password
        // Checks the old password typed into lbl_pwd against the stored one for the employee code
        // in lbl_username before anything is updated.
        string selectQuery      = "select count(*) from Profile_creation where  Password=@paword and Emp_code = @empCode";
        SqlCommand comDbVaild   = new SqlCommand(selectQuery, cf.osql.conn);
        comDbVaild.Parameters.Add("@paword", lbl_pwd.Text);
        comDbVaild.Parameters.Add("@empCode", lbl_username.Text);
        SqlDataReader chkReader = comDbVaild.ExecuteReader();

        // The single count is read from column 0, and the reader is closed before the update,
        // because the shared connection holds only one open reader.
        chkReader.Read();
        string matches          = chkReader[0].ToString();
        chkReader.Close();

        // Any count other than "0", meaning at least one matching row, lets the update go ahead.
        if (matches != "0")
        {
            #region For Update Password
            // Stores finalpwd.Text as the new password on every row with this employee code.
            string updateQuery      = "update Profile_creation set Password = @newpwd where Emp_code = @empCode";
            SqlCommand updateCmd    = new SqlCommand(updateQuery, cf.osql.conn);
            updateCmd.Parameters.Add("@newpwd", finalpwd.Text);
            updateCmd.Parameters.Add("@empCode", lbl_username.Text);
            updateCmd.ExecuteNonQuery();

            comDbVaild.ExecuteNonQuery();
            comDbVaild.Clone();
            lblmsg.Text = "Password changed Successfully!!!";

            #endregion
        }
        else
        {
            #region For invalid Password
            // Wrong old password: shows the error, locks the new-password and level controls, and
            // clears lblpwd so the user has to repeat the check.
            lblmsg.Text             = "Invalid Old Password!!!";
            finalpwd.ReadOnly       = true;
            lblpwd_user_Level.ReadOnly = true;
            lblpwd_user_Level.Enabled = false;
            lblpwd.Text             = "";
            lblpwd.ReadOnly         = true;
            userLevel.Enabled       = false;
            #endregion

        }
        chkReader.Close();
        #endregion
    }

    protected void chkpwd_CheckedChanged1(object sender, EventArgs e)
    {
        #region For CheckBox Password Change
        // Ticking the box runs checkPassword, which either unlocks the new-password fields or
        // clears the entry and unticks the box.
        if (chkpwd.Checked == true)
        {
            checkPassword();
        }

        else
        {
            // Unticking relocks the new-password and level controls and clears lblpwd, while both
            // validators stay enabled.
            lblmsg.Text = "Change the Password";
            finalpwd.ReadOnly = true;
            lblpwd_user_Level.ReadOnly = true;
            userLevel.Enabled = false;
            lblpwd.Text = "";
            lblpwd.ReadOnly         = true;
            RequiredFieldValidator_newpwd.Enabled = true;
            RequiredFieldValidator_oldpwd.Enabled = true;
            lblpwd_user_Level.Focus();
        }
        #endregion
    }

    protected void btn_chg_pwd_Click(object sender, EventArgs e)
    {
        #region For Building Header Login Page
        // Writes the change-password dialog as raw markup into the response, ahead of the page's
        // controls. These inputs are markup text only: their runat attributes go to the browser as
        // written, so they are separate from the server controls that share their ids.
        Response.Write(" <td align=\"center\" colspan=\"2\">");
        Response.Write(" <br>");
        Response.Write("     <div id=\"password\" STYLE=\"position:absolute;border-width:0; width:600px; height:304px; z-index:100; visibility: visible;\">");
        Response.Write("           <table BGCOLOR=\"#FFFFFF\" border=\"3\" width=\"150%\">");
        Response.Write("             <tr>");
        Response.Write("                 <td align=\"center\" colspan=\"6\" height=\"21\">");
        Response.Write("                     <p align=\"center\"><b><i> <font size=\"2\">");
        Response.Write("                     <table cellpadding=\"3\" width=\"283\" cellspacing=\"0\" style=\"border-collapse: collapse\" ");
        Response.Write("                         bordercolor=\"#111111\" align=\"right\" height=\"130\">");
        Response.Write("                         <tr>");
        Response.Write("                             <td height=\"130\" align=\"center\" bgcolor=\"#FFFFFF\">");
        Response.Write("                                 <table cellpadding=\"0\" cellspacing=\"2\" width=\"330\">");
        Response.Write("                                     <tr>");
        Response.Write("                                         <td height=\"131\">");
        Response.Write("                                             <table cellspacing=\"0\" cellpadding=\"0\" width=\"32\">");
        Response.Write("                                                 <tr>");
        Response.Write("                                                     <td align=\"center\">");
        Response.Write("                                                     <span class=\"blue-borders-land\">");
                // Server-side control state is set in between the writes. Its place among them
                // makes no difference, because the controls render after all the Response.Write
                // output.
                finalpwd.Text       = "";
                lblmsg.ForeColor    = System.Drawing.Color.Red;
                lblmsg.Font.Bold    = false;
                lblmsg.Text         = "Please, Confirm that you are owner of this Account!!!";
                // updatePassword decides by role which fields are enabled and which validators are
                // shown.
                updatePassword();
                lblmsg.Focus();
        Response.Write("                                                     </span></td>");
        Response.Write("                                                 </tr>");
        Response.Write("                                                 <tr>");
        Response.Write("                                                     <td class=\"font\">");
        Response.Write("                                                         <table width=\"548\" align=\"center\"><tr><td  width=\"350\" align=\"right\">");
        Response.Write("                                                             Emp Code</td>");
        Response.Write("                                                         <td width=\"250\" align=\"left\">");
        // The employee code from lbl_username is shown in a disabled, read-only input.
        Response.Write("                                                             <input disabled=\"true\" readonly=\"readonly\" id=\"lblid\" align=\"middle\" name=\"username\" size=\"25\" tabindex=\"1\" type=\"text\" value = \"" + lbl_username.Text + "\" /></td></tr>");
        Response.Write("                                                         <tr>");
        Response.Write("                                                             <td align=\"right\" width=\"350\">");
        Response.Write("                                                               <span id=\"lbloldpwd1\">Current Password</span></td>");
        Response.Write("                                                             <td align=\"left\" width=\"250\">");
        Response.Write("                                                                 <input id=\"passwordasked\" align=\"middle\" name=\"passwordasked\" runat=\"server\" size=\"25\" tabindex=\"2\" text=\"\" type=\"password\"/><span id=\"RequiredFieldValidator_oldpwd\"></tr>");
        Response.Write("                                                         <tr>");
        Response.Write("                                                             <td align=\"right\" width=\"350\">");
        Response.Write("                                                             <span id=\"lblpwd\">User Password");
        Response.Write("                                                             </span></td>");
        Response.Write("                                                             <td align=\"left\" width=\"250\">");
        Response.Write("                                                                 <input readonly = \"readonly\" id=\"lblpwd\" runat=\"server\" readonly=\"readonly\" align=\"middle\"  size=\"25\" tabindex=\"3\" text=\"\" type=\"password\"/></tr>");
        Response.Write("                                                         <tr>");
        Response.Write("                                                             <td align=\"right\" width=\"350\">");
        Response.Write("                                                              <span id=\"lblnewpwd1\"> New Password");
        Response.Write("                                                              </span></td>");
        Response.Write("                                                             <td align=\"left\" width=\"250\">");
        Response.Write("                                                                 <input id=\"finalpwd\" runat=\"server\" readonly=\"readonly\" align=\"middle\" name=\"finalpwd\" size=\"25\" tabindex=\"4\" text=\"\" type=\"password\"/><span id=\"RequiredFieldValidator_newpwd\"></span></td></tr>");
        // The level row is written only for "Super", while updatePassword enables the server-side
        // level list for both "Super" and "Admin".
        if (lbl_userid.Text == "Super")
        {
            Response.Write("                                                         <tr>");
            Response.Write("                                                             <td align=\"right\" width=\"350\">");
            Response.Write("                                                             <span id=\"lblpwd_User_Level\">New User Level");
            Response.Write("                                                             </span></td>");
            Response.Write("                                                             <td align=\"left\" width=\"250\">");
            Response.Write("                                                                 <select disabled=\"disabled\" id=\"userLevel\" runat=\"server\" readonly=\"readonly\" align=\"middle\" name=\"lblpwd_User_Level\" size=\"1\" tabindex=\"5\" text=\"\" type=\"password\"/><span id=\"RequiredFieldValidator_branchname\"></select></td></tr>");
        }

        Response.Write("                                                         <tr>");
        Response.Write("                                                             <td align=\"right\" width=\"350\">");
        Response.Write("                                                             </td>");
        Response.Write("                                                         <td align=\"left\" width=\"250\">");
        Response.Write("                                                             <input disabled=\"true\" id=\"chkpwd\" align=\"middle\" name=\"chkpwd\" type=\"checkbox\" />");
        Response.Write("                                                             <span class=\"fieldname3\">Show Password</span></td></tr>");
        Response.Write("                                                     </td>");
        Response.Write("                                                 </tr>");
        Response.Write("                                                 <tr>");
        Response.Write("                                                     <td></tr>");
        Response.Write("                                                 </table>");
        Response.Write("                                             </table>");
        Response.Write("                                         </td>");
        Response.Write("                                         <td></td>");
        Response.Write("                                     </tr>");
        Response.Write("                                     <tr>");
        Response.Write("                                         <td bgcolor=\"white\">");
        Response.Write("                                             <table align=\"center\">");
        Response.Write("                                                 <tr>");
        Response.Write("                                                     <td align=\"center\" valign=\"bottom\" width=\"145\">");
        // Back goes to index.aspx without posting back.
        Response.Write("                                                         <a class=\"myButton off\" id=\"lockcandidate_control\" href=\"index.aspx\">Back</a><span id=\"Lnkbtnupdatepass\"></span></a>");
        Response.Write("                                                     </td><td>");
        Response.Write("                                                         <td align=\"center\" valign=\"bottom\" width=\"145\">");
        // The Ok link's href is a postback hyperlink for the control found as btnOK in this user
        // control, so clicking it posts back as if btnOK had been clicked.
        Response.Write("                                                             <a class=\"myButton off\" id=\"Btnupdatepass\" href=\"" + Page.ClientScript.GetPostBackClientHyperlink(FindControl("btnOK"), "") + "\" >Ok</a>");
        Response.Write("                                                         </td>");
        Response.Write("                                                     </tr>");
        Response.Write("                                                 </table>");
        Response.Write("                                                 </td>");
        Response.Write("                                                 <!---------End Password code Table---------->");
        Response.Write("                                             </tr>");
        Response.Write("                                         </table>");
        Response.Write("                                 </td>");
        Response.Write("                                 </td>");
        Response.Write("                             </tr>");
        Response.Write("                         </table>");
        Response.Write("                 </font></p>");
        Response.Write("             </tr>");
        Response.Write("         </table>");
        Response.Write("     </div>");
        Response.Write(" </td>");
        #endregion
    }

    #region For Spliting User Name and Password
    /// <summary>
    /// The lookup runs only when both the candidate code and the access code are non-empty.
    /// </summary>
    protected void btnlogin_Click(object sender, EventArgs e)
    {
        if (lblcandidate_code.Text != "" && lblaccess_code.Text != "")
        {
            // A row must exist in Question_upload_status with exactly this candidate code and user
            // code.
            string select       = "select Candidate_Code,User_Code from Question_upload_status where Candidate_Code = @candidateCode and User_Code = @userCode";
            comd                = new SqlCommand(select, cf.osql.conn);
            comd.Parameters.AddWithValue("@candidateCode", lblcandidate_code.Text);
            comd.Parameters.AddWithValue("@userCode", lblaccess_code.Text);
            SqlDataReader rrd   = comd.ExecuteReader();
            rrd.Read();

            // HasRows is true when at least one row matched the pair.
            if (rrd.HasRows)
            {
                // The candidate code carries four '@'-separated parts. For example, "C1@J2@E3@K4"
                // gives candidate_id "C1", job_id "J2", exam_id "E3" and comp_code "K4". With
                // fewer than four parts the indexing throws IndexOutOfRangeException, and extra
                // parts are ignored.
                string[] arrayList      = lblcandidate_code.Text.Split('@');
                Session["candidate_id"] = arrayList[0];
                Session["job_id"]       = arrayList[1];
                Session["exam_id"]      = arrayList[2];
                Session["comp_code"]    = arrayList[3];
                // Redirect(url) ends the current response, so nothing after it runs on success.
                Response.Redirect("/Online_Examination_System/candidatelogin.aspx");
            }
            else
            {
                Response.Write("<script>alert('" + "Invalid Login" + "')</script>");
            }
            rrd.Close();
        }
        // The blank warning needs both fields to be empty; when exactly one is empty, neither
        // branch runs and no message is written.
        if (lblcandidate_code.Text == "" && lblaccess_code.Text == "")
        {
            Response.Write("<script>alert('" + "username and password can not be blank" + "')</script>");
        }

    }
    #endregion
    #endregion
}

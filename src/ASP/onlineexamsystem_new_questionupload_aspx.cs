/*
 * Declares the page's entry points and builds most of its control tree. The constructor sets the
 * page's virtual path and, while __initialized is false, reads the shared string resource.
 * FrameworkInitialize then points the page at that resource and calls __BuildControlTree, which
 * emits the html, the head and the form. Builders that create named controls store them in page
 * fields, so the handlers wired here act on the same instances. Shared helpers give repeated
 * controls one look, and each call still returns a new instance because a control can have only
 * one parent. Grid column order and command names set here decide what the row and command
 * handlers receive.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;


    /// <summary>
    /// The page's own members (constructor, FrameworkInitialize, control tree, hash, handler) and
    /// the builders that the other partial files call: the head, the side menu, the slot view (View1),
    /// the type-wise count view (View2), the rows and grid of the own-question view (View3) and
    /// the replace table and question template of View5.
    /// </summary>
    public partial class onlineexamsystem_new_questionupload_aspx : global::New_Questionupload, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Static, so it is shared by every instance in the application domain. Once it is true,
        /// constructing a page no longer reads the string resource.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// The page's string resource, shared by all instances. FrameworkInitialize hands it to
        /// SetStringResourcePointer before any control is built.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// AppRelativeVirtualPath anchors the page at ~/OnlineExamSystem/. Control URLs such as
        /// ImageUrl "~/image/arrow1.gif" resolve from the application root, while the plain head
        /// links are resolved by the browser against the page's own folder. For example, with the
        /// page at /app/OnlineExamSystem/new_questionupload.aspx, style/style.css becomes
        /// /app/OnlineExamSystem/style/style.css and ../jsclass/OnlineExam.js becomes
        /// /app/jsclass/OnlineExam.js.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public onlineexamsystem_new_questionupload_aspx() {
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/OnlineExamSystem/new_questionupload.aspx";
            // ReadStringResource runs only while __initialized is false. After the first instance
            // sets it, later instances reuse the stored resource.
            if ((global::ASP.onlineexamsystem_new_questionupload_aspx.@__initialized == false)) {
                global::ASP.onlineexamsystem_new_questionupload_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.onlineexamsystem_new_questionupload_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Page.ProcessRequest calls this early, before Init, so the whole tree and every page
        /// field exist when view state, posted data and events are applied. The base call comes
        /// first, and the string resource pointer is set before the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.onlineexamsystem_new_questionupload_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }

        /// <summary>
        /// A fixed value that identifies this page type to the framework. The method computes
        /// nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1336815917;
        }

        /// <summary>
        /// Passes the request unchanged to Page.ProcessRequest, which runs the page life cycle,
        /// including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Adds the top-level children in render order: opening markup, head, body opening, form1,
        /// closing markup. The head is an HtmlHead control rather than literal text, so once the
        /// page initializes, Page.Header refers to it and titles or styles set from code render
        /// inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(onlineexamsystem_new_questionupload_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            // form1 is the only server form added here. The buttons, text boxes and ScriptManager
            // must sit inside a server form to post back, so they all belong to it.
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// The head: the title, then the scripts, style sheets, icon and inline script of the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control1() {
            // HtmlHead created with the tag name "head". The title is an HtmlTitle child, so
            // Page.Title reads and replaces this text.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = new System.Web.UI.HtmlControls.HtmlTitle();
            ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(new System.Web.UI.LiteralControl("||--QuestonUpload--||"));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The inline script binds a delegated click handler on document for the element with
            // id ContentPlaceHolder1_btnSaveTime, so it still applies if that element is added
            // after load. It reads three fields, turning an empty or absent value into a single
            // space. checkValidation trims each value, alerts once per empty field and returns
            // false if any was empty. For example, with no job chosen but a date and time given,
            // jobId is " ", trim() yields "", and only "Please Select any Job ID" appears.
            // checkValidation is a var assigned later in the same ready callback, which has
            // finished before any click can call it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     <script language=\"JavaScript\" src=\"../jsclass/OnlineExam.js\" type=\"text/javascript\"></script>\r\n" +
                        "     <script src=\"jsclass/calendar.js\" type=\"text/javascript\"></script>\r\n" +
                        "     <link href=\"style/calender.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n" +
                        "     <link href=\"style/style.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n" +
                        "     <link href=\"style/style1.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n" +
                        "     <link href=\"style/style2.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n" +
                        "    <link href=\"image/OnlineJob.ico\" rel=\"shortcut icon\" />\r\n" +
                        "    <script>\r\n\r\n" +
                        "              $(document).ready(function () {\r\n\r\n" +
                        "                  $(document).on(\"click\", '#ContentPlaceHolder1_btnSaveTime', function () {\r\n\r\n" +
                        "                      var jobId = ($('#ContentPlaceHolder1_ddlJobId').val()) || \" \";\r\n" +
                        "                      var examDate = ($('#ContentPlaceHolder1_txtDate').val()) || \" \";\r\n" +
                        "                      var examStart = ($('#ContentPlaceHolder1_txtTime').val()) || \" \";\r\n\r\n" +
                        "                      var flag = checkValidation(jobId, examDate, examStart);\r\n\r\n" +
                        "                  });\r\n" +
                        "                  var checkValidation = function (jobId, examDate, examStart) {\r\n" +
                        "                      var flag = true;\r\n\r\n" +
                        "                      if (!jobId.trim()) {\r\n" +
                        "                          alert(\"Please Select any Job ID\");\r\n" +
                        "                          flag = false\r\n" +
                        "                      }\r\n" +
                        "                      if (!examDate.trim()) {\r\n" +
                        "                          alert(\"Exam Date Can't be Empty\");\r\n" +
                        "                          flag = false;\r\n" +
                        "                      }\r\n" +
                        "                      if (!examStart.trim()) {\r\n" +
                        "                          alert(\"Exam Time Can't be Empty\");\r\n" +
                        "                          flag = false;\r\n" +
                        "                      }\r\n\r\n" +
                        "                      return flag;\r\n" +
                        "                  }\r\n" +
                        "                });\r\n" +
                        "    </script>\r\n    \r\n"));
            return @__ctrl;
        }

        #region form1: messages, header and side menu

        /// <summary>
        /// Page-wide message label: bold 8pt red text on a pale yellow fill. BorderColor is set but
        /// BorderStyle is None, so no border shows unless the style changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_msg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_msg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_msg";
            @__ctrl.CssClass = "fieldname";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] { "Verdana" };
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(8);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            @__ctrl.BorderColor = System.Drawing.Color.Gray;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            return @__ctrl;
        }

        /// <summary>
        /// The staff header is a user control: its own generated class builds its children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.onlineexamsystem_control_header1_ascx @__BuildControlHeader1() {
            // Creates the user control directly in code. InitializeAsUserControl(this.Page)
            // attaches it to the page and builds its own child tree, so Header1's inner controls
            // exist as soon as this method returns, before the control joins the form.
            global::ASP.onlineexamsystem_control_header1_ascx @__ctrl;
            @__ctrl = new global::ASP.onlineexamsystem_control_header1_ascx();
            this.Header1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Header1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            // ASP.NET AJAX allows only one ScriptManager per page, and it must appear before any
            // control that needs it. It is stored in ScriptManager1.
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_com_name() {
            // Bold 9pt label in the fieldname class. It starts with no text.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_com_name = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_com_name";
            @__ctrl.CssClass = "fieldname";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] { "Verdana" };
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(9);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_userid() {
            // Visible = false keeps the label out of the rendered markup but leaves it on the page
            // object. Its Text is kept in view state, so a value set once survives later postbacks
            // without being shown.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_userid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_userid";
            @__ctrl.CssClass = "font1";
            @__ctrl.Font.Names = new string[] { "Verdana" };
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(7);
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_job_id() {
            // Hidden like lbl_userid, at 7pt but with no CssClass. Its Text likewise travels in
            // view state rather than in visible markup.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_job_id = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_job_id";
            @__ctrl.Font.Names = new string[] { "Verdana" };
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(7);
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// The six menu arrows share one look; each is stored in its own page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildMenuArrow(string id) {
            // Each call returns a new Image, because one control instance cannot sit in two
            // places. All six arrows share AbsMiddle alignment and the root-relative
            // ~/image/arrow1.gif, which the Image control turns into a URL when it renders.
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;
            @__ctrl.ImageUrl = "~/image/arrow1.gif";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImage1() {
            // The assignment expression yields the new Image, so the field and the returned
            // control are one instance. The same holds for Image2 to Image6 below.
            return this.Image1 = this.@__BuildMenuArrow("Image1");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImage2() {
            return this.Image2 = this.@__BuildMenuArrow("Image2");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImage3() {
            return this.Image3 = this.@__BuildMenuArrow("Image3");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImage4() {
            return this.Image4 = this.@__BuildMenuArrow("Image4");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImage5() {
            return this.Image5 = this.@__BuildMenuArrow("Image5");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImage6() {
            return this.Image6 = this.@__BuildMenuArrow("Image6");
        }

        /// <summary>
        /// A menu link: no underline, class "font", its text as a parsed literal, its click
        /// handler wired once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildMenuLink(string id, string text, int width, System.EventHandler click) {
            // A LinkButton with no child controls stores a lone parsed literal as its Text rather
            // than as a child. The link's Text is therefore the given string with any line break
            // and indent, which the browser shows as single spaces. For example, "Set \r\n    Exam
            // Time" displays as "Set Exam Time".
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Font.Underline = false;
            @__ctrl.CssClass = "font";
            // A width of 0 or less leaves Width unset, so the link is as wide as its text. For
            // example, Own_Exm_Questn and Admin_Question_set get 127px, lnk_no_of_reg gets 115px,
            // and lnk_candidate_control and Signout get no width.
            if (width > 0) {
                @__ctrl.Width = new System.Web.UI.WebControls.Unit(width, System.Web.UI.WebControls.UnitType.Pixel);
            }
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(text));
            // Subscribes the passed handler. A new link is built for each request, so each
            // instance carries the handler exactly once.
            @__ctrl.Click += click;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnk_candidate_control() {
            // Wired to lnk_candidate_control_Click and stored in lnk_candidate_control.
            return this.lnk_candidate_control = this.@__BuildMenuLink("lnk_candidate_control", "Set \r\n                            Exam Time", 0, new System.EventHandler(this.lnk_candidate_control_Click));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnk_company_control() {
            return this.lnk_company_control = this.@__BuildMenuLink("lnk_company_control", "Question \r\n                            Upload", 0, new System.EventHandler(this.lnk_company_control_Click));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlOwn_Exm_Questn() {
            return this.Own_Exm_Questn = this.@__BuildMenuLink("Own_Exm_Questn", "\r\n                            Own Exam Question", 127, new System.EventHandler(this.Own_Exm_Questn_Click));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlAdmin_Question_set() {
            return this.Admin_Question_set = this.@__BuildMenuLink("Admin_Question_set", "Admin \r\n                            Question Set", 127, new System.EventHandler(this.Admin_Question_set_Click));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnk_no_of_reg() {
            // The link that reads "Back" is wired to lnk_no_of_reg_Click. Its id and its text
            // differ, so look it up by id when tracing the handler.
            return this.lnk_no_of_reg = this.@__BuildMenuLink("lnk_no_of_reg", "Back", 115, new System.EventHandler(this.lnk_no_of_reg_Click));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlSignout() {
            // SignOut link at natural width, wired to Signout_Click.
            return this.Signout = this.@__BuildMenuLink("Signout", "SignOut", 0, new System.EventHandler(this.Signout_Click));
        }

        #endregion

        #region View1: the exam schedule

        /// <summary>
        /// The schedule view: the schedule table, the number of slots, the time-slot list, the
        /// scheduled slots, the hidden values of the slot being edited and the finish link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            // Children are added in render order: the schedule table, the "Number of Slots"
            // caption and box, the time-slot list, the slotted grid, the hidden fields and the
            // finish link. Moving a call here moves that block on screen.
            @__parser.AddParsedSubObject(this.@__BuildControltblExamSchedule());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br /><span class=\"fieldname\">Number of Slots </span>"));
            @__parser.AddParsedSubObject(this.@__BuildControltxt_exam_slot());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlDataList1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlgrdSlottedExam());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            // Each hidden field is stored in its page field before it is added, so handlers read
            // and write HiddenField2 to HiddenField6 directly. A HiddenField renders as an input
            // of type hidden, and its Value is posted back with the form on every postback.
            this.HiddenField2 = this.@__BuildHiddenField("HiddenField2");
            @__parser.AddParsedSubObject(this.HiddenField2);
            this.HiddenField3 = this.@__BuildHiddenField("HiddenField3");
            @__parser.AddParsedSubObject(this.HiddenField3);
            this.HiddenField4 = this.@__BuildHiddenField("HiddenField4");
            @__parser.AddParsedSubObject(this.HiddenField4);
            this.HiddenField5 = this.@__BuildHiddenField("HiddenField5");
            @__parser.AddParsedSubObject(this.HiddenField5);
            this.HiddenField6 = this.@__BuildHiddenField("HiddenField6");
            @__parser.AddParsedSubObject(this.HiddenField6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            @__parser.AddParsedSubObject(this.@__BuildControllnkFinalSelection2());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }

        /// <summary>
        /// Sets only the ID. The caller assigns the page field and places the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildHiddenField(string id) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_exam_slot() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_exam_slot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_exam_slot";
            // ReadOnly makes the box read-only in the browser. On postback the TextBox also
            // ignores the posted value, so Text keeps what server code set, carried in view state,
            // even if script edits the box.
            @__ctrl.ReadOnly = true;
            @__ctrl.Font.Names = new string[] { "Verdana" };
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(8);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Finishing the schedule asks the browser's confirm first; Confirmed() stores the answer
        /// in HiddenField6, which Updating_JobExamDetailsStatus reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkFinalSelection2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkFinalSelection2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkFinalSelection2";
            @__ctrl.CssClass = "font1";
            @__ctrl.Font.Bold = true;
            // The script runs before the postback. If Confirmed() returns false, the browser
            // cancels the click and lnkFinalSelection2_Click does not run. Inside an onclick
            // attribute, "JavaScript:" parses as a statement label and has no effect.
            @__ctrl.OnClientClick = "JavaScript:return Confirmed();";
            @__ctrl.Text = "Finish Exam Scheduling";
            @__ctrl.Click += new System.EventHandler(this.lnkFinalSelection2_Click);
            return @__ctrl;
        }

        /// <summary>
        /// The message row: lblmsg_ExamDateTime across the four columns of the schedule table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            // Builds the label first, then its single cell, then the row. The label sits between
            // the InnerIndent and OuterIndent literals.
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.Label();
            this.lblmsg_ExamDateTime = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblmsg_ExamDateTime";
            @__ctrl1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            @__ctrl1.BorderColor = System.Drawing.Color.Gray;
            @__ctrl1.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl1.CssClass = "fieldname";
            @__ctrl1.Font.Bold = true;
            @__ctrl1.ForeColor = System.Drawing.Color.Red;
            @__ctrl1.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl2.Align = "center";
            // Spanning all four columns of tblExamSchedule centers the 275px message over the
            // whole table rather than one column.
            @__ctrl2.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(InnerIndent));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(OuterIndent));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Cells.Add(@__ctrl2);
            return @__ctrl;
        }

        /// <summary>
        /// The job id row, in the label, spacer, spacer, value order of the rows below it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control13() {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.Label();
            this.Label32 = @__ctrl1;
            // Caption "Select Job ID", 92px, set up by ConfigureFieldLabel. The value side is a
            // plain Label, lbl_job_id1, so this row shows the job id rather than offering a
            // choice.
            this.ConfigureFieldLabel(@__ctrl1, "Label32", "Select Job ID", 92);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = new System.Web.UI.WebControls.Label();
            this.lbl_job_id1 = @__ctrl2;
            @__ctrl2.ApplyStyleSheetSkin(this);
            @__ctrl2.ID = "lbl_job_id1";
            @__ctrl2.Font.Names = new string[] { "Verdana" };
            @__ctrl2.Font.Size = System.Web.UI.WebControls.FontUnit.Point(8);
            @__ctrl2.Width = new System.Web.UI.WebControls.Unit(123, System.Web.UI.WebControls.UnitType.Pixel);
            // The caption and value end up in the first and fourth cells, around the two spacers.
            return this.@__BuildFieldRow(@__ctrl1, @__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control19() {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.Label();
            this.Label33 = @__ctrl1;
            // Caption "Exam ID", 66px. The value is lblExamDetails, an 8pt label 123px wide like
            // lbl_job_id1.
            this.ConfigureFieldLabel(@__ctrl1, "Label33", "Exam ID", 66);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = new System.Web.UI.WebControls.Label();
            this.lblExamDetails = @__ctrl2;
            @__ctrl2.ApplyStyleSheetSkin(this);
            @__ctrl2.ID = "lblExamDetails";
            @__ctrl2.CssClass = "fieldname";
            @__ctrl2.Font.Names = new string[] { "Verdana" };
            @__ctrl2.Font.Size = System.Web.UI.WebControls.FontUnit.Point(8);
            @__ctrl2.Width = new System.Web.UI.WebControls.Unit(123, System.Web.UI.WebControls.UnitType.Pixel);
            return this.@__BuildFieldRow(@__ctrl1, @__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildFieldRow(System.Web.UI.Control caption, System.Web.UI.Control value) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Cells.Add(BuildLabelCell(caption));
            @__ctrl.Cells.Add(BuildSpacerCell("right", "width: 1px"));
            @__ctrl.Cells.Add(BuildSpacerCell(null, "width: 10px"));
            @__ctrl.Cells.Add(BuildInputCell(value));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel22() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label22 = @__ctrl;
            // Caption "Exam Duration per Slot", 149px, stored in Label22. Unlike the row builders,
            // this returns only the label for its caller to place.
            this.ConfigureFieldLabel(@__ctrl, "Label22", "Exam Duration per Slot", 149);
            return @__ctrl;
        }

        /// <summary>
        /// The time-slot list: one link a slot of Exam_SlotTImeDetails; a click reaches
        /// SelectedTimeSlot through the list's ItemCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList @__BuildControlDataList1() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.DataList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DataList1";
            // RepeatColumns 4 with Horizontal direction fills rows left to right. For example, 10
            // slots give rows of 4, 4 and 2.
            @__ctrl.RepeatColumns = 4;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CssClass = "fieldname";
            // The template is instantiated once per item; the list calls __control98 with each
            // item's container.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control98));
            // A LinkButton inside an item raises its Command event, which the DataList passes on
            // as ItemCommand. The clicked item is in e.Item and "TimeSlot" in e.CommandName.
            // SelectedTimeSlot receives these clicks from every item.
            @__ctrl.ItemCommand += new System.Web.UI.WebControls.DataListCommandEventHandler(this.SelectedTimeSlot);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control98(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.LinkButton();
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            // The fixed ID stays unique because each DataListItem is its own naming container, so
            // each link's UniqueID carries its item's ID as a prefix.
            @__ctrl1.ID = "lnkTimeSlot";
            @__ctrl1.CommandName = "TimeSlot";
            // Text is set from the data item only while the list binds. On a later postback
            // without DataBind, the item is rebuilt from view state and this handler does not run.
            @__ctrl1.DataBinding += new System.EventHandler(this.@__DataBindingTimeSlot);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Runs during DataBind for each item; this.Eval reads TimeSlot from the item being bound.
        /// Convert.ToString returns "" for null or DBNull, so a row with no time gives a link with
        /// empty text. Dates and numbers are formatted in the current culture.
        /// </summary>
        public void @__DataBindingTimeSlot(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            target.Text = System.Convert.ToString(this.Eval("TimeSlot"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The scheduled slots. The column order is what the handlers index: 0 edit, 1 start time,
        /// 2 selected slot, 3 slot number, 4 slot date, 5 end time with the Select link. The data
        /// key is the row's time slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdSlottedExam() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdSlottedExam = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdSlottedExam";
            // Only the six columns added by __control86 show; no column is built from the data
            // source fields.
            @__ctrl.AutoGenerateColumns = false;
            // DataKeyNames keeps each row's TimeSlot in control state. Handlers can read
            // DataKeys[i].Value for row i after a postback without rebinding the grid.
            @__ctrl.DataKeyNames = new string[] { "TimeSlot" };
            @__ctrl.CellPadding = 4;
            // The row and header styles are the same builders GridView1 and GridView_QuestionType
            // use.
            this.@__BuildControl__control84(@__ctrl.RowStyle);
            this.@__BuildControl__control85(@__ctrl.HeaderStyle);
            this.@__BuildControl__control86(@__ctrl.Columns);
            // Edit, Update, Cancel and Select are GridView's built-in command names. The grid
            // raises RowEditing, RowUpdating, RowCancelingEdit and SelectedIndexChanging for them
            // itself, so no RowCommand handler is needed to route them.
            @__ctrl.RowEditing += new System.Web.UI.WebControls.GridViewEditEventHandler(this.Edit);
            @__ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.grdSlottedExam_RowUpdating);
            @__ctrl.RowCancelingEdit += new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.grdSlottedExam_RowCancelingEdit);
            @__ctrl.SelectedIndexChanging += new System.Web.UI.WebControls.GridViewSelectEventHandler(this.grdSlottedExam_SelectedIndexChanging);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.grdSlottedExam_RowDeleting);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control86(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            // Adding in this order fixes the column indexes. A column inserted anywhere but at the
            // end shifts every later index.
            @__ctrl.Add(this.@__BuildControl__control87());
            @__ctrl.Add(this.@__BuildControl__control91());
            @__ctrl.Add(this.@__BuildControl__control92());
            @__ctrl.Add(this.@__BuildControl__control95());
            @__ctrl.Add(this.@__BuildControl__control99());
            @__ctrl.Add(this.@__BuildControl__control100());
        }

        /// <summary>
        /// Slot number, centered through the styles it shares with SlotDate and EndTime. It is not
        /// ReadOnly, so in the edit row it becomes a TextBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control95() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SlotNo";
            @__ctrl.HeaderText = "Slot No";
            this.@__BuildControl__control96(@__ctrl.HeaderStyle);
            this.@__BuildControl__control97(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Data field SlotDate under the header "Exam Date". It uses the same shared styles and is
        /// also editable in the edit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control99() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SlotDate";
            @__ctrl.HeaderText = "Exam Date";
            this.@__BuildControl__control96(@__ctrl.HeaderStyle);
            this.@__BuildControl__control97(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// The end time: a label while viewing, with the Select link; a link while editing, whose
        /// text a time picked from the time-slot list replaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control100() {
            // The header and item styles match those of the Slot No and Exam Date columns.
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderText = "End Time";
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control101));
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control102));
            this.@__BuildControl__control96(@__ctrl.HeaderStyle);
            this.@__BuildControl__control97(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control101(System.Web.UI.Control @__ctrl) {
            // Item template: the end-time label, a non-breaking space and the Select link.
            // "Select" is GridView's built-in select command, so a click raises RowCommand and
            // then SelectedIndexChanging for that row.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.Label();
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lblSlotDuration";
            @__ctrl1.DataBinding += new System.EventHandler(this.@__DataBindingEndTime);
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = new System.Web.UI.WebControls.LinkButton();
            @__ctrl2.TemplateControl = this;
            @__ctrl2.ApplyStyleSheetSkin(this.Page);
            @__ctrl2.ID = "lnkSelect";
            @__ctrl2.CommandName = "Select";
            @__ctrl2.Text = "Select";
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control102(System.Web.UI.Control @__ctrl) {
            // Edit template: the end time is shown as the link lnkSlotDuration, bound from
            // EndTime. It has no CommandName, so a click posts back with an empty command that the
            // grid maps to no built-in action.
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.LinkButton();
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lnkSlotDuration";
            @__ctrl1.DataBinding += new System.EventHandler(this.@__DataBindingEndTimeLink);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Binds the end-time label of a normal row. A null or DBNull EndTime shows as an empty
        /// string.
        /// </summary>
        public void @__DataBindingEndTime(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            target.Text = System.Convert.ToString(this.Eval("EndTime"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Same binding for the link in the edit row, so both show the same text for one data item.
        /// </summary>
        public void @__DataBindingEndTimeLink(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            target.Text = System.Convert.ToString(this.Eval("EndTime"), System.Globalization.CultureInfo.CurrentCulture);
        }

        #endregion

        #region View2: question counts by type

        /// <summary>
        /// The type-wise count view: a type and a count to save, the saved counts with their
        /// delete buttons, and the link that confirms them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The layout is plain markup in literals: two columns, with the caption right-aligned
            // and the control left-aligned. The grid and the confirm link each sit in a row that
            // spans both columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n" +
                        "                                        <tr><td class=\"fieldname\" align=\"right\">Question Type&nbsp;</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControldr_slct_questiontype());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n" +
                        "                                        <tr><td class=\"fieldname\" align=\"right\">Number of Question&nbsp;</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlTxt_totlQuestion());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            // Placed after the count box and a non-breaking space, on the same line.
            @__parser.AddParsedSubObject(this.@__BuildControlButton_ok());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n" +
                        "                                        <tr><td colspan=\"2\" align=\"center\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlGridView1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n" +
                        "                                        <tr><td colspan=\"2\" align=\"center\">"));
            @__parser.AddParsedSubObject(this.@__BuildControllnkFinalSelection());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n                                    </table>\r\n                                "));
            return @__ctrl;
        }

        /// <summary>
        /// The question types are the skills of the own-question form, so a saved type matches
        /// the skill a question is uploaded under.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldr_slct_questiontype() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dr_slct_questiontype = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dr_slct_questiontype";
            @__ctrl.CssClass = "fieldname";
            // Each skill name becomes an item whose Text and Value are both that name, so
            // SelectedValue equals the shown text. The items follow the order of SkillNames.
            foreach (string name in SkillNames) {
                @__ctrl.Items.Add(new System.Web.UI.WebControls.ListItem(name));
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTxt_totlQuestion() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Txt_totlQuestion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Txt_totlQuestion";
            // A plain 60px box with no TextMode or validator, so the count arrives as free text.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton_ok() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_ok = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_ok";
            @__ctrl.Text = "Save";
            // Wired to Button_ok_Click. This is a different control from Butt_ok of the schedule
            // table.
            @__ctrl.Click += new System.EventHandler(this.Button_ok_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkFinalSelection() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkFinalSelection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkFinalSelection";
            @__ctrl.CssClass = "font1";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Confirm Question Numbers";
            // It has no OnClientClick, unlike lnkFinalSelection2, so a click posts back without a
            // confirm step.
            @__ctrl.Click += new System.EventHandler(this.lnkFinalSelection_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Saved counts: job id, exam id, type and count are cells 0 to 3, the delete button cell 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            this.@__BuildControl__control84(@__ctrl.RowStyle);
            this.@__BuildControl__control85(@__ctrl.HeaderStyle);
            // These bound fields carry no styles of their own; the grid's row and header styles
            // apply to them.
            @__ctrl.Columns.Add(this.@__BuildBoundField("JobID", "Job ID"));
            @__ctrl.Columns.Add(this.@__BuildBoundField("ExamID", "Exam ID"));
            @__ctrl.Columns.Add(this.@__BuildBoundField("QuestionType", "Question Type"));
            @__ctrl.Columns.Add(this.@__BuildBoundField("NumberofQuestion", "Number of Question"));
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TemplateField();
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control103));
            @__ctrl.Columns.Add(@__ctrl1);
            // RowCommand receives the Delete1 command of each row's button.
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.GridView1_RowCommand);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control103(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.Button();
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button_delete";
            // CommandName is "Delete1" rather than "Delete". GridView treats "Delete" as its
            // built-in delete, which needs RowDeleting or a data source; any other name only
            // raises RowCommand. No CommandArgument is set, so the button itself supplies no row
            // index.
            @__ctrl1.CommandName = "Delete1";
            @__ctrl1.Text = "Delete";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildBoundField(string dataField, string headerText) {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = dataField;
            @__ctrl.HeaderText = headerText;
            return @__ctrl;
        }

        #endregion

        #region View3: the own-question form

        /// <summary>
        /// The counts still due by type; UpdateExamRequestStaus sums cell 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView_QuestionType() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView_QuestionType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView_QuestionType";
            // Five bound columns and no command columns, so no grid event is wired here.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            this.@__BuildControl__control84(@__ctrl.RowStyle);
            this.@__BuildControl__control85(@__ctrl.HeaderStyle);
            @__ctrl.Columns.Add(this.@__BuildBoundField("JobID", "Job ID"));
            @__ctrl.Columns.Add(this.@__BuildBoundField("ExamID", "Exam ID"));
            @__ctrl.Columns.Add(this.@__BuildBoundField("QuestionType", "Question Type"));
            @__ctrl.Columns.Add(this.@__BuildBoundField("NumberofQuestion", "Number of Question"));
            @__ctrl.Columns.Add(this.@__BuildBoundField("DueQuestionEntry", "Due Question"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control157() {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.Label();
            // Title row of the three-column form: the bold caption is centered across all three
            // columns.
            ApplyCaptionStyle(@__ctrl1, "Upload Your Own Question");
            @__ctrl1.Font.Bold = true;
            HtmlTableCell @__ctrl2 = CreateContentCell("center", "top", @__ctrl1, ContentIndent);
            @__ctrl2.ColSpan = 3;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Cells.Add(@__ctrl2);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control160() {
            // A 10px-high spacer row spanning the three columns.
            HtmlTableCell @__ctrl1 = CreateSpacerCell("top", "height: 10px");
            @__ctrl1.ColSpan = 3;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Cells.Add(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control163() {
            // The field is assigned first and then passed in, so the label inside the row is the
            // one code reaches through dr_job_id.
            this.dr_job_id = this.@__BuildValueLabel("dr_job_id");
            return this.@__BuildCaptionRow("Job ID", this.dr_job_id);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control168() {
            this.ddl_examid = this.@__BuildValueLabel("ddl_examid");
            // Same pattern with the caption "Exam ID".
            return this.@__BuildCaptionRow("Exam ID", this.ddl_examid);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control173() {
            this.lbl_company_id = this.@__BuildValueLabel("lbl_company_id");
            // Same pattern with the caption "Company ID".
            return this.@__BuildCaptionRow("Company ID", this.lbl_company_id);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control178() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Spacer row with one cell per column. The cells are 10px high, 6px wide (the same as
            // the caption rows' middle spacer) and unstyled.
            @__ctrl.Cells.Add(CreateSpacerCell("top", "height: 10px"));
            @__ctrl.Cells.Add(CreateSpacerCell("top", "width: 6px"));
            @__ctrl.Cells.Add(CreateSpacerCell("top", null));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildValueLabel(string id) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.CssClass = "fieldname";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }

        /// <summary>
        /// A caption, the 6px spacer and a value, as in the rows of OwnQuestionFields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildCaptionRow(string caption, System.Web.UI.Control value) {
            // The caption cell is right-aligned and the value cell left-aligned, both aligned to
            // the top. A multi-line value, such as a replace text box, therefore grows downward
            // from the caption's line.
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.Label();
            ApplyCaptionStyle(@__ctrl1, caption);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Cells.Add(CreateContentCell("right", "top", @__ctrl1, ContentIndent));
            @__ctrl.Cells.Add(CreateSpacerCell("top", "width: 6px; height: 19px"));
            @__ctrl.Cells.Add(CreateContentCell("left", "top", value, ContentIndent));
            return @__ctrl;
        }

        #endregion

        #region View5: own questions and the replace table

        /// <summary>
        /// The replace row: Table2 with the chosen question's number, text, image, options and
        /// answer, a new image, and the submit and cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control330() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = new System.Web.UI.HtmlControls.HtmlTable();
            // Table2 gets a page field and an ID, so the whole replace form can be reached as one
            // control. The outer row places it in a single centered cell.
            this.Table2 = @__ctrl1;
            @__ctrl1.ID = "Table2";
            @__ctrl1.Border = 0;
            @__ctrl1.CellPadding = 0;
            @__ctrl1.CellSpacing = 0;
            // Title row from Label30, spanning the three columns of Table2.
            HtmlTableCell @__ctrl2 = CreateContentCell("center", "top", this.@__BuildControlLabel30(), ContentIndent);
            @__ctrl2.ColSpan = 3;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl3.Cells.Add(@__ctrl2);
            @__ctrl1.Rows.Add(@__ctrl3);
            // Rows are added in display order: number, text, current image, new image, options A
            // to E, answer, then the buttons.
            this.Label_qNO = this.@__BuildValueLabel("Label_qNO");
            @__ctrl1.Rows.Add(this.@__BuildCaptionRow("Question No.", this.Label_qNO));
            this.txt_question = this.@__BuildReplaceTextBox("txt_question");
            @__ctrl1.Rows.Add(this.@__BuildCaptionRow("Question Text", this.txt_question));
            System.Web.UI.WebControls.Image @__ctrl4;
            @__ctrl4 = new System.Web.UI.WebControls.Image();
            this.Image8 = @__ctrl4;
            @__ctrl4.ApplyStyleSheetSkin(this);
            @__ctrl4.ID = "Image8";
            // Fixed at 142 x 130 px, so the browser scales any image to that box whatever its own
            // size.
            @__ctrl4.Height = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl4.Width = new System.Web.UI.WebControls.Unit(142, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.Rows.Add(this.@__BuildCaptionRow("Question Image", @__ctrl4));
            System.Web.UI.WebControls.FileUpload @__ctrl5;
            @__ctrl5 = new System.Web.UI.WebControls.FileUpload();
            // 198px wide. When it renders, FileUpload sets the form's enctype to
            // multipart/form-data if none is set; the browser needs that to send the file bytes.
            this.FileUpload1 = @__ctrl5;
            @__ctrl5.ApplyStyleSheetSkin(this);
            @__ctrl5.ID = "FileUpload1";
            @__ctrl5.Width = new System.Web.UI.WebControls.Unit(198, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.Rows.Add(this.@__BuildCaptionRow("New Image", @__ctrl5));
            this.Text_optna = this.@__BuildReplaceTextBox("Text_optna");
            @__ctrl1.Rows.Add(this.@__BuildCaptionRow("A)", this.Text_optna));
            this.Text_optnb = this.@__BuildReplaceTextBox("Text_optnb");
            @__ctrl1.Rows.Add(this.@__BuildCaptionRow("B)", this.Text_optnb));
            this.Text_optnc = this.@__BuildReplaceTextBox("Text_optnc");
            @__ctrl1.Rows.Add(this.@__BuildCaptionRow("C)", this.Text_optnc));
            this.Text_optnd = this.@__BuildReplaceTextBox("Text_optnd");
            @__ctrl1.Rows.Add(this.@__BuildCaptionRow("D)", this.Text_optnd));
            this.Text_optne = this.@__BuildReplaceTextBox("Text_optne");
            @__ctrl1.Rows.Add(this.@__BuildCaptionRow("E)", this.Text_optne));
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList2 = @__ctrl6;
            @__ctrl6.ApplyStyleSheetSkin(this);
            @__ctrl6.ID = "DropDownList2";
            // Answer list, stored in DropDownList2. Its items come from __control250.
            this.@__BuildControl__control250(@__ctrl6.Items);
            @__ctrl1.Rows.Add(this.@__BuildCaptionRow("Answer", @__ctrl6));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl7.Align = "center";
            // The Upload and Cancel buttons, separated by a non-breaking space, share one centered
            // cell spanning all three columns.
            @__ctrl7.ColSpan = 3;
            @__ctrl7.Controls.Add(this.@__BuildControlButton_submit_replace());
            @__ctrl7.Controls.Add(new System.Web.UI.LiteralControl("&nbsp;"));
            @__ctrl7.Controls.Add(this.@__BuildControlButton_cancel());
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl8.Cells.Add(@__ctrl7);
            @__ctrl1.Rows.Add(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            @__ctrl9 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Table2 is nested in this single centered cell, which makes up the whole outer row.
            @__ctrl9.Align = "center";
            @__ctrl9.Controls.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Cells.Add(@__ctrl9);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildReplaceTextBox(string id) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            // SetVerdana applies the 8pt Verdana font. MultiLine renders a textarea, 189px wide,
            // with no row count set.
            SetVerdana(@__ctrl.Font, 8);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(189, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton_submit_replace() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_submit_replace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_submit_replace";
            @__ctrl.Text = "Upload";
            // The Upload button of the replace form, wired to Button_submit_replace_Click.
            @__ctrl.Click += new System.EventHandler(this.Button_submit_replace_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton_cancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button_cancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_cancel";
            @__ctrl.Text = "Cancel";
            // Cancel of the replace form, wired to Button_cancel_Click. This is a different
            // control from Butt_cancel of the schedule table.
            @__ctrl.Click += new System.EventHandler(this.Button_cancel_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control408(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Delegates to __control284, so this style and that one share one definition; editing
            // __control284 changes both.
            this.@__BuildControl__control284(@__ctrl);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control409(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Delegates to __control285 in the same way.
            this.@__BuildControl__control285(@__ctrl);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control411() {
            // Returns whatever __control287 builds.
            return this.@__BuildControl__control287();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control413(System.Web.UI.Control @__ctrl) {
            // Fills the template container with what __control289 adds.
            this.@__BuildControl__control289(@__ctrl);
        }

        /// <summary>
        /// The own question's number, read by GridView2_RowCommand as the question to replace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control415() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Its fixed ID, Label_QuestionNo, is unique within each row because every row is a
            // naming container. Row code can therefore find it with
            // FindControl("Label_QuestionNo").
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label_QuestionNo";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control415);
            return @__ctrl;
        }

        /// <summary>
        /// Reads QuestionNo from the row being bound. Null or DBNull gives an empty string, and
        /// numbers are formatted in the current culture.
        /// </summary>
        public void @__DataBinding__control415(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            target.Text = System.Convert.ToString(this.Eval("QuestionNo"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control416() {
            // __control416 to __control419 return what __control291 to __control294 build.
            return this.@__BuildControl__control291();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control417() {
            return this.@__BuildControl__control292();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control418() {
            return this.@__BuildControl__control293();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control419() {
            return this.@__BuildControl__control294();
        }

        /// <summary>
        /// Option B of an own question, bound by __DataBinding__control420.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control420() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            // It passes this where the other template controls pass this.Page; in this class both
            // refer to the page itself.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_ans_option_b";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control420);
            return @__ctrl;
        }

        #endregion
    }
}

/*
 * Builds part of the control tree for a question-upload page. It covers a view that lists question
 * types in a grid above a table of input rows, heading rows for admin question sets, job id and
 * exam id, a question-type dropdown, and the template controls that show one question with its
 * options and answer. Each builder method creates one control, sets its look, stores it in the
 * page field of the same name where there is one, and returns it to its parent builder. The
 * parent's call order therefore fixes the order in which rows, cells and literals render. Template
 * labels pull values from the current data item through Eval inside DataBinding handlers, and the
 * dropdown posts back on change to ddl_question_type_SelectedIndexChanged.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class onlineexamsystem_new_questionupload_aspx : global::New_Questionupload, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the rows of tblInserOwnQuestion in a fixed sequence. HtmlTableRowCollection keeps
        /// insertion order, so the order of the Add calls below is the top-to-bottom order on the
        /// page. Moving a pair of lines moves that row, and dropping a pair removes the row
        /// together with every control its builder creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control156(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {

            // Each row builder returns a new row that already holds its cells, so this method only
            // has to attach the rows.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control157();
            __ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control160();
            __ctrl.Add(__ctrl8);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl14;
            __ctrl14 = this.__BuildControl__control163();
            __ctrl.Add(__ctrl14);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl24;
            __ctrl24 = this.__BuildControl__control168();
            __ctrl.Add(__ctrl24);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl34;
            __ctrl34 = this.__BuildControl__control173();
            __ctrl.Add(__ctrl34);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl44;
            __ctrl44 = this.__BuildControl__control178();
            __ctrl.Add(__ctrl44);

            // From here on the rows come from descriptively named builders: skill, question
            // number, question text, question image, answer heading and option A. The numbered
            // builders after them add the remaining rows.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl54;
            __ctrl54 = this.BuildSkillRow();
            __ctrl.Add(__ctrl54);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl88;
            __ctrl88 = this.BuildQuestionNumberRow();
            __ctrl.Add(__ctrl88);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl98;
            __ctrl98 = this.BuildQuestionTextRow();
            __ctrl.Add(__ctrl98);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl108;
            __ctrl108 = this.BuildQuestionImageRow();
            __ctrl.Add(__ctrl108);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl118;
            __ctrl118 = this.BuildAnswerHeadingRow();
            __ctrl.Add(__ctrl118);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl128;
            __ctrl128 = this.BuildAnswerARow();
            __ctrl.Add(__ctrl128);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl138;
            __ctrl138 = this.__BuildControl__control225();
            __ctrl.Add(__ctrl138);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl148;
            __ctrl148 = this.__BuildControl__control230();
            __ctrl.Add(__ctrl148);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl158;
            __ctrl158 = this.__BuildControl__control235();
            __ctrl.Add(__ctrl158);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl168;
            __ctrl168 = this.__BuildControl__control240();
            __ctrl.Add(__ctrl168);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl178;
            __ctrl178 = this.__BuildControl__control245();
            __ctrl.Add(__ctrl178);

            // These last two rows close the table, so any row added after them renders below them.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl214;
            __ctrl214 = this.__BuildControl__control257();
            __ctrl.Add(__ctrl214);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl224;
            __ctrl224 = this.__BuildControl__control262();
            __ctrl.Add(__ctrl224);
        }
        
        /// <summary>
        /// Creates the own-question table and returns it fully populated. The page field is
        /// assigned before the ID and rows are set, so tblInserOwnQuestion and the returned value
        /// are the same instance. Border, padding and spacing are all zero, which leaves the
        /// spacing between cells to the cell styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblInserOwnQuestion() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();

            this.tblInserOwnQuestion = @__ctrl;

            // This alias is what gets returned. It refers to the same object as @__ctrl, so the
            // later settings apply to the returned table.
            System.Web.UI.HtmlControls.HtmlTable __ctrl2 = @__ctrl;

            @__ctrl.ID = "tblInserOwnQuestion";

            @__ctrl.Border = 0;

            @__ctrl.CellPadding = 0;

            @__ctrl.CellSpacing = 0;

            // Rows are attached last, after the table's own attributes are set, so the caller
            // receives the whole subtree in one piece.
            this.__BuildControl__control156(@__ctrl.Rows);
            return __ctrl2;
        }
        
        /// <summary>
        /// Builds View3. Its children render in the order they are added: a block of static markup,
        /// GridView_QuestionType, a second markup block, the own-question table, and a closing
        /// markup block. Reordering the AddParsedSubObject calls would change where the grid and
        /// the table sit relative to that markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView3() {
            System.Web.UI.WebControls.View @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.View();

            this.View3 = @__ctrl;

            System.Web.UI.WebControls.View __ctrl2 = @__ctrl;

            @__ctrl.ID = "View3";

            // Children are added through IParserAccessor, the same path the page parser uses, so
            // each one becomes a child of the view in sequence.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The static markup is read from the page's resources instead of being written here as
            // a string, so its text cannot be seen in this method.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4955, 307, true));

            System.Web.UI.WebControls.GridView @__ctrl3;
            @__ctrl3 = this.__BuildControlGridView_QuestionType();

            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5262, 619, true));

            System.Web.UI.HtmlControls.HtmlTable @__ctrl4;
            @__ctrl4 = this.__BuildControltblInserOwnQuestion();

            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5881, 285, true));

            return __ctrl2;
        }
        
        /// <summary>
        /// lbl_insert_admin_ques shows bold red 8pt Verdana text on a light yellow background. No
        /// Text is set here, so it shows no message until its Text is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_insert_admin_ques() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            this.lbl_insert_admin_ques = @__ctrl;

            System.Web.UI.WebControls.Label __ctrl2 = @__ctrl;

            // The skin is applied before the explicit settings below, so those settings win over
            // any stylesheet-theme skin for the same properties. Applying the skin after them
            // would let it overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lbl_insert_admin_ques";

            @__ctrl.Font.Bold = true;

            System.Web.UI.WebControls.FontInfo __ctrl4 = @__ctrl.Font;

            // Font.Names takes an array and replaces the whole family list, so the rendered
            // font-family lists only Verdana.
            string[] s = new string[1];

                s[0] = "Verdana";

            __ctrl4.Names = s;

            // A Unit of 8 in Point units becomes an 8pt font size.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            @__ctrl.ForeColor = System.Drawing.Color.Red;

            // FromArgb with three ints sets red, green and blue at full opacity. Here 255, 255,
            // 128 gives the light yellow that lnkStatusMsg also uses.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));

            @__ctrl.BorderColor = System.Drawing.Color.Gray;

            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

            return __ctrl2;
        }
        
        /// <summary>
        /// lnkStatusMsg copies the look of lbl_insert_admin_ques (bold red 8pt Verdana on the same
        /// light yellow), but as a LinkButton clicking it causes a postback. This builder sets no
        /// Text and wires no Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkStatusMsg() {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            this.lnkStatusMsg = @__ctrl;

            System.Web.UI.WebControls.LinkButton __ctrl2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lnkStatusMsg";

            @__ctrl.Font.Bold = true;

            System.Web.UI.WebControls.FontInfo __ctrl4 = @__ctrl.Font;

            string[] s = new string[1];

                s[0] = "Verdana";

            __ctrl4.Names = s;

            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            // Turning off the underline removes the usual link decoration, so the message looks
            // like the label beside it.
            @__ctrl.Font.Underline = false;

            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));

            @__ctrl.BorderColor = System.Drawing.Color.Gray;

            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

            @__ctrl.ForeColor = System.Drawing.Color.Red;

            return __ctrl2;
        }
        
        /// <summary>
        /// Label20 is the "Admin Question Sets" heading: bold navy 11pt Verdana, fixed at 583
        /// pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel20() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label20 = @__ctrl;

            System.Web.UI.WebControls.Label __ctrl2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "Label20";

            @__ctrl.Font.Bold = true;

            System.Web.UI.WebControls.FontInfo __ctrl4 = @__ctrl.Font;

            string[] s = new string[1];

                s[0] = "Verdana";

            __ctrl4.Names = s;

            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Point));

            @__ctrl.ForeColor = System.Drawing.Color.Navy;

            @__ctrl.Text = "Admin Question Sets";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(583, System.Web.UI.WebControls.UnitType.Pixel);

            return __ctrl2;
        }
        
        /// <summary>
        /// Builds the one centred cell of the heading row. The cell is created with the "td" tag,
        /// and its inline style is set through IAttributeAccessor, which writes the attribute into
        /// the rendered tag as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control268() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = @__ctrl;

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 30px; text-align: center");

            System.Web.UI.WebControls.Label __parsedControl = this.__BuildControlLabel20();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(__parsedControl);

            return __ctrl1;
        }
        
        /// <summary>
        /// Adds the heading cell to the row's cell collection. This row has exactly one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control267(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control268();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the heading row and fills its Cells through control267. The same row → cells →
        /// cell → content chain repeats for the rows built by control269, control272, control275
        /// and control278.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control266() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = @__ctrl;

            this.__BuildControl__control267(@__ctrl.Cells);
            return __ctrl1;
        }
        
        /// <summary>
        /// Image7 is a 10 by 13 pixel image. The leading "~" in its URL resolves against the
        /// application root when the page renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage7() {
            System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Image();

            this.Image7 = @__ctrl;

            System.Web.UI.WebControls.Image __ctrl2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "Image7";

            @__ctrl.Height = new System.Web.UI.WebControls.Unit(13, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.ImageUrl = "~/image/AG00092_.GIF";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel);

            return __ctrl2;
        }
        
        /// <summary>
        /// lblAdminQuestion holds a fixed explanatory sentence at 10pt, not bold, 772 pixels wide.
        /// No font family is set, so it takes whatever the skin or the surrounding markup gives it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAdminQuestion() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            this.lblAdminQuestion = @__ctrl;

            System.Web.UI.WebControls.Label __ctrl2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lblAdminQuestion";

            @__ctrl.Font.Bold = false;

            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Point));

            // The two literals join into one string, so the split in the middle of "From" does not
            // show on the page.
            @__ctrl.Text = "If You Select The Questions From This Question Set,The Questions Will Coming Fro" +
                "m Admin Question Set during The Examination ";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(772, System.Web.UI.WebControls.UnitType.Pixel);

            return __ctrl2;
        }
        
        /// <summary>
        /// Builds the admin-notice cell with class fieldname. A span is opened by one
        /// LiteralControl and closed by another, with Image7 and lblAdminQuestion added in between,
        /// so both render inside the coloured span. The four AddParsedSubObject calls must stay in
        /// this order, or the tags would no longer enclose the image and label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control271() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = @__ctrl;

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "fieldname");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: center");

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The &nbsp; puts a non-breaking space in front of the image inside the span.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span style=\"color: #ff0066\">&nbsp;"));

            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.__BuildControlImage7();

            __parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblAdminQuestion();

            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>"));

            return __ctrl1;
        }
        
        /// <summary>
        /// Attaches the single notice cell to the row's cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control270(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control271();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the notice row and hands its Cells to control270.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control269() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = @__ctrl;

            this.__BuildControl__control270(@__ctrl.Cells);
            return __ctrl1;
        }
        
        /// <summary>
        /// Label17 is the "Job Id  :" caption in bold 8pt Verdana with CssClass "feildname". The
        /// Font settings render as inline style, which takes precedence over class rules for the
        /// same properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label17 = @__ctrl;

            System.Web.UI.WebControls.Label __ctrl2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "Label17";

            @__ctrl.CssClass = "feildname";

            @__ctrl.Font.Bold = true;

            System.Web.UI.WebControls.FontInfo __ctrl4 = @__ctrl.Font;

            string[] s = new string[1];

                s[0] = "Verdana";

            __ctrl4.Names = s;

            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            @__ctrl.Text = "Job Id  :";

            return __ctrl2;
        }
        
        /// <summary>
        /// ddl_jobid1 is a Label with CssClass fieldname and no Text set here, so it shows a value
        /// only once its Text is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlddl_jobid1() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            this.ddl_jobid1 = @__ctrl;

            System.Web.UI.WebControls.Label __ctrl2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "ddl_jobid1";

            @__ctrl.CssClass = "fieldname";

            return __ctrl2;
        }
        
        /// <summary>
        /// Builds the 18px, centred job id cell: the caption first, then the value label, so they
        /// render side by side in that order. The __parsedControl local is reused for the second
        /// control, which works because both builders return Label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control274() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = @__ctrl;

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 18px; text-align: center");

            System.Web.UI.WebControls.Label __parsedControl = this.__BuildControlLabel17();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(__parsedControl);

            __parsedControl = this.__BuildControlddl_jobid1();

            __parser.AddParsedSubObject(__parsedControl);

            return __ctrl1;
        }
        
        /// <summary>
        /// Attaches the job id cell as the only cell of its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control273(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control274();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the job id row and fills its Cells through control273.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control272() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = @__ctrl;

            this.__BuildControl__control273(@__ctrl.Cells);
            return __ctrl1;
        }
        
        /// <summary>
        /// Label25 is the "Exam Id  :" caption, styled the same way as Label17: bold 8pt Verdana
        /// with class feildname.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label25 = @__ctrl;

            System.Web.UI.WebControls.Label __ctrl2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "Label25";

            @__ctrl.CssClass = "feildname";

            @__ctrl.Font.Bold = true;

            System.Web.UI.WebControls.FontInfo __ctrl4 = @__ctrl.Font;

            string[] s = new string[1];

                s[0] = "Verdana";

            __ctrl4.Names = s;

            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            @__ctrl.Text = "Exam Id  :";

            return __ctrl2;
        }
        
        /// <summary>
        /// lbl_exam_id is the exam id value label beside the caption, with class fieldname and no
        /// Text set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_exam_id() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            this.lbl_exam_id = @__ctrl;

            System.Web.UI.WebControls.Label __ctrl2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lbl_exam_id";

            @__ctrl.CssClass = "fieldname";

            return __ctrl2;
        }
        
        /// <summary>
        /// Pairs the exam id caption with its value label in one 18px centred cell, in the same
        /// pattern as the job id cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control277() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = @__ctrl;

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 18px; text-align: center");

            System.Web.UI.WebControls.Label __parsedControl = this.__BuildControlLabel25();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(__parsedControl);

            __parsedControl = this.__BuildControllbl_exam_id();

            __parser.AddParsedSubObject(__parsedControl);

            return __ctrl1;
        }
        
        /// <summary>
        /// Attaches the exam id cell to its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control276(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control277();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the exam id row and fills its Cells through control276.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control275() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = @__ctrl;

            this.__BuildControl__control276(@__ctrl.Cells);
            return __ctrl1;
        }
        
        /// <summary>
        /// Label27 is the "Select Question Type :" caption shown in front of ddl_question_type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel27() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label27 = @__ctrl;

            System.Web.UI.WebControls.Label __ctrl2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "Label27";

            @__ctrl.CssClass = "feildname";

            @__ctrl.Font.Bold = true;

            System.Web.UI.WebControls.FontInfo __ctrl4 = @__ctrl.Font;

            string[] s = new string[1];

                s[0] = "Verdana";

            __ctrl4.Names = s;

            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            @__ctrl.Text = "Select Question Type :";

            return __ctrl2;
        }
        
        /// <summary>
        /// ddl_question_type is an 8pt Verdana dropdown. AutoPostBack makes a change of selection
        /// submit the form at once, and the handler wired below runs during that postback.
        /// DataTextField "QuestionType" means that when a data source is bound, each item's text is
        /// read from the QuestionType field. DataValueField is not set, so each item's Value falls
        /// back to its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_question_type() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddl_question_type = @__ctrl;

            System.Web.UI.WebControls.DropDownList __ctrl2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "ddl_question_type";

            @__ctrl.AutoPostBack = true;

            @__ctrl.DataTextField = "QuestionType";

            System.Web.UI.WebControls.FontInfo __ctrl4 = @__ctrl.Font;

            string[] s = new string[1];

                s[0] = "Verdana";

            __ctrl4.Names = s;

            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            // The handler is attached to SelectedIndexChanged, which fires on a postback only when
            // the selected index differs from the one saved in view state.
            System.EventHandler __handler = new System.EventHandler(this.ddl_question_type_SelectedIndexChanged);

            @__ctrl.SelectedIndexChanged += __handler;

            return __ctrl2;
        }
        
        /// <summary>
        /// Builds the cell holding the caption and the dropdown. A separate DropDownList local is
        /// used because the dropdown is not a Label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control280() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = @__ctrl;

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 18px; text-align: center");

            System.Web.UI.WebControls.Label __parsedControl = this.__BuildControlLabel27();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(__parsedControl);

            System.Web.UI.WebControls.DropDownList __parsedList = this.__BuildControlddl_question_type();

            __parser.AddParsedSubObject(__parsedList);

            return __ctrl1;
        }
        
        /// <summary>
        /// Attaches the question-type cell to its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control279(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control280();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the question-type row and fills its Cells through control279.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control278() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = @__ctrl;

            this.__BuildControl__control279(@__ctrl.Cells);
            return __ctrl1;
        }
        
        /// <summary>
        /// Writes a bold white-on-blue look into the TableItemStyle it is given. It creates nothing
        /// and keeps no reference, so its effect depends on which grid style the caller passes in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control284(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(124)))), ((int)(((byte)(209)))));

            __ctrl.Font.Bold = true;

            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Sets only a pale blue-grey background on the style it is given, leaving font and text
        /// colour as they were.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control285(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
        }
        
        /// <summary>
        /// Builds a column that shows the QuestionType field under a header of the same name.
        /// ReadOnly makes the column show plain text instead of an input when its row is in edit
        /// mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control287() {
            System.Web.UI.WebControls.BoundField @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.BoundField();

@__ctrl.DataField = "QuestionType";

@__ctrl.HeaderText = "QuestionType";

@__ctrl.ReadOnly = true;

            return __ctrl;
        }
        
        /// <summary>
        /// Puts the fixed text "Show Question" into the container it is given. The text is not
        /// data-bound, so it is the same for every item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control289(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Show Question"));
        }
        
        /// <summary>
        /// lbl_ques is a template label. Setting TemplateControl to the page makes the page the
        /// owner that its binding handler runs against. Its bold comes from an inline font-weight
        /// of 700, not from Font.Bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control291() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            System.Web.UI.WebControls.Label __ctrl1 = @__ctrl;

            @__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this.Page);

@__ctrl.ID = "lbl_ques";

@__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight: 700");

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control291);

@__ctrl.DataBinding += __handler;

            return __ctrl1;
        }
        
        /// <summary>
        /// Runs when the label's container data-binds. If there is a current data item,
        /// QuestionText is converted to a string using the current culture; a null or DBNull value
        /// becomes an empty string.
        /// </summary>
        public void __DataBinding__control291(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            // Without a current item the assignment is skipped, and Text keeps whatever value it
            // already had.
            if (this.Page.GetDataItem() != null) {

            target.Text = System.Convert.ToString(this.Eval("QuestionText"), System.Globalization.CultureInfo.CurrentCulture);

            }
        }
        
        /// <summary>
        /// Image_ques is a 142 by 130 pixel template image. Nothing here sets its ImageUrl or
        /// attaches a binding handler, so it has no source until ImageUrl is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control292() {
            System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Image();

            System.Web.UI.WebControls.Image __ctrl1 = @__ctrl;

            @__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this.Page);

@__ctrl.ID = "Image_ques";

@__ctrl.Height = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);

@__ctrl.Width = new System.Web.UI.WebControls.Unit(142, System.Web.UI.WebControls.UnitType.Pixel);

            return __ctrl1;
        }
        
        /// <summary>
        /// Label34 is hidden with Visible false, so it renders no HTML. Its DataBinding handler
        /// still runs, so the control carries the bound QuestionImage value in its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control293() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            System.Web.UI.WebControls.Label __ctrl1 = @__ctrl;

            @__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this.Page);

@__ctrl.ID = "Label34";

@__ctrl.Visible = false;

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control293);

@__ctrl.DataBinding += __handler;

            return __ctrl1;
        }
        
        /// <summary>
        /// Reads QuestionImage for the current item and stores it as text. Unlike the visible
        /// option labels, this handler has no GetDataItem check around the Eval call.
        /// </summary>
        public void __DataBinding__control293(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            target.Text = System.Convert.ToString(this.Eval("QuestionImage"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// lbl_ans_option_a shows the first answer option at 8pt. Its value comes from the handler
        /// wired below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control294() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            System.Web.UI.WebControls.Label __ctrl1 = @__ctrl;

            @__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this.Page);

@__ctrl.ID = "lbl_ans_option_a";

@__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control294);

@__ctrl.DataBinding += __handler;

            return __ctrl1;
        }
        
        /// <summary>
        /// Copies Ans_option_a into the label while a data item is current. For example, a null
        /// value in that field yields "", so the option line renders empty.
        /// </summary>
        public void __DataBinding__control294(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {

            target.Text = System.Convert.ToString(this.Eval("Ans_option_a"), System.Globalization.CultureInfo.CurrentCulture);

            }
        }
        
        /// <summary>
        /// lbl_ans_option_b follows the same 8pt pattern as option A and is filled from
        /// Ans_option_b.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control295() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            System.Web.UI.WebControls.Label __ctrl1 = @__ctrl;

            @__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this.Page);

@__ctrl.ID = "lbl_ans_option_b";

@__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control295);

@__ctrl.DataBinding += __handler;

            return __ctrl1;
        }
        
        /// <summary>
        /// Reads Ans_option_b under the same current-item guard as the other option labels.
        /// </summary>
        public void __DataBinding__control295(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {

            target.Text = System.Convert.ToString(this.Eval("Ans_option_b"), System.Globalization.CultureInfo.CurrentCulture);

            }
        }
        
        /// <summary>
        /// lbl_ans_option_c is the third option label and is bound to Ans_option_c.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control296() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            System.Web.UI.WebControls.Label __ctrl1 = @__ctrl;

            @__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this.Page);

@__ctrl.ID = "lbl_ans_option_c";

@__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control296);

@__ctrl.DataBinding += __handler;

            return __ctrl1;
        }
        
        /// <summary>
        /// Fills the third option from Ans_option_c, converted with the current culture.
        /// </summary>
        public void __DataBinding__control296(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {

            target.Text = System.Convert.ToString(this.Eval("Ans_option_c"), System.Globalization.CultureInfo.CurrentCulture);

            }
        }
        
        /// <summary>
        /// lbl_ans_option_d is the fourth option label and is bound to Ans_option_d.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control297() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            System.Web.UI.WebControls.Label __ctrl1 = @__ctrl;

            @__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this.Page);

@__ctrl.ID = "lbl_ans_option_d";

@__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control297);

@__ctrl.DataBinding += __handler;

            return __ctrl1;
        }
        
        /// <summary>
        /// Fills the fourth option only when GetDataItem returns an item.
        /// </summary>
        public void __DataBinding__control297(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {

            target.Text = System.Convert.ToString(this.Eval("Ans_option_d"), System.Globalization.CultureInfo.CurrentCulture);

            }
        }
        
        /// <summary>
        /// lbl_ans_option_e is the fifth option label and is bound to Ans_option_e.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control298() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            System.Web.UI.WebControls.Label __ctrl1 = @__ctrl;

            @__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this.Page);

@__ctrl.ID = "lbl_ans_option_e";

@__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control298);

@__ctrl.DataBinding += __handler;

            return __ctrl1;
        }
        
        /// <summary>
        /// Fills the fifth option from Ans_option_e. Items that have no value in this field show an
        /// empty label.
        /// </summary>
        public void __DataBinding__control298(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {

            target.Text = System.Convert.ToString(this.Eval("Ans_option_e"), System.Globalization.CultureInfo.CurrentCulture);

            }
        }
        
        /// <summary>
        /// Label21 is the fixed bold caption "Answer". It has no binding, so it reads the same in
        /// every item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control299() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            System.Web.UI.WebControls.Label __ctrl1 = @__ctrl;

            @__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this.Page);

@__ctrl.ID = "Label21";

@__ctrl.Font.Bold = true;

@__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

@__ctrl.Text = "Answer";

            return __ctrl1;
        }
        
        /// <summary>
        /// lbl_answer_option is the 8pt label beside the "Answer" caption, filled from the Answer
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control300() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            System.Web.UI.WebControls.Label __ctrl1 = @__ctrl;

            @__ctrl.TemplateControl = this;

@__ctrl.ApplyStyleSheetSkin(this.Page);

@__ctrl.ID = "lbl_answer_option";

@__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));

            System.EventHandler __handler = new System.EventHandler(this.__DataBinding__control300);

@__ctrl.DataBinding += __handler;

            return __ctrl1;
        }
        
        /// <summary>
        /// Copies the Answer field as text for the current item. Like the QuestionImage handler, it
        /// calls Eval without first checking GetDataItem.
        /// </summary>
        public void __DataBinding__control300(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            target.Text = System.Convert.ToString(this.Eval("Answer"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}

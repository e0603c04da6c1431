/*
 * Builds one section of the question upload page as a tree of server controls. __BuildControlView4
 * creates a View holding two status controls and tblDefaultQuestionSets, whose rows come from
 * __BuildControl__control265. The sixth of those rows holds GridView_adminQuestion, which has
 * three columns: a bound field, a question column and a per-row select column with a select-all
 * box in its header. The question column's item template is paired with an extract method that
 * reads label texts back by fixed IDs. Builders that assign page fields expose controls to
 * handlers, and literal HTML and child controls are appended in order so that tags interleave
 * correctly.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///onlineexamsystem_new_questionupload_aspx 的类
    ///</summary>
    public partial class onlineexamsystem_new_questionupload_aspx : global::New_Questionupload, System.Web.IHttpHandler {

        /// <summary>
        ///BuildControl__control290 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control290(System.Web.UI.Control __ctrl) {
            // Builds the question column's item template for one grid row. Literal HTML and labels
            // are appended to the row's container in document order, so every tag opened in one
            // literal must be closed by a later literal. The cast to IParserAccessor lets children
            // be added the same way markup parsing adds them.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Opens a 555 px table. Its first row spans all five option columns (colspan 5) and
            // holds the label returned by control291.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 555px;\"><tr><td align=\"left\" colsp" +
                        "an=\"5\" style=\"height: 16px\">"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control291();
            __parser.AddParsedSubObject(__ctrl1);
            // The second row puts the image from control292 and the label from control293 in one
            // cell, with the image rendered before the label's text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr><tr><td align=\"left\" colspan=\"5\" valign=\"top\">"));
            System.Web.UI.WebControls.Image __ctrl2;
            __ctrl2 = this.__BuildControl__control292();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control293();
            __parser.AddParsedSubObject(__ctrl3);
            // The third row has one cell per answer option. Each literal closes the previous cell
            // and opens the next with its bold letter, so the labels from control294 through
            // control298 follow A) through E) in that order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr><tr><td align=\"left\" style=\"height: 20px;\"><b>A)</b>"));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control294();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td align=\"left\" style=\"height: 20px;\"><b>B)</b>"));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control295();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td align=\"left\" style=\"height: 20px;\"><b>C)</b>"));
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control296();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td align=\"left\" style=\"height: 20px;\"><b>D)</b>"));
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControl__control297();
            __parser.AddParsedSubObject(__ctrl7);
            // Only the E cell fixes a width (100 px), and it starts with a non-breaking space
            // before its letter.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td align=\"left\" style=\"width: 100px; height: 20px;\">&#160;<b>E)</b>"));
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControl__control298();
            __parser.AddParsedSubObject(__ctrl8);
            // The fourth row spans all five columns and holds two labels, from control299 and
            // control300, one after the other in the same cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr><tr><td align=\"left\" colspan=\"5\" style=\"height: 16px;\" valign=\"top\">"));
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControl__control299();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControl__control300();
            __parser.AddParsedSubObject(__ctrl10);
            // Closes the fourth row and adds two spacer rows whose only content is &#160;, so each
            // keeps its 16 px height, then closes the table. Without this literal the table opened
            // in the first literal would never be closed.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr><tr><td align=\"left\" colspan=\"5\" style=\"height: 16px;\" valign=\"top\">&#160;</td></" +
                        "tr><tr><td align=\"left\" colspan=\"5\" style=\"height: 16px;\" valign=\"top\">&#160;</td></tr" +
                        "></table>"));
        }
        
        /// <summary>
        ///ExtractValues__control290 提取值分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control290(System.Web.UI.Control __container) {
            // Reads a row back for two-way binding. Given a row's container, it finds labels by
            // fixed IDs and copies each Text into an OrderedDictionary. Insertion order is kept,
            // so keys come out as QuestionText, then Ans_option_a through Ans_option_e.
            System.Collections.Specialized.OrderedDictionary __extValues = new System.Collections.Specialized.OrderedDictionary();
            // FindControl searches the container's naming scope and returns null for a missing ID.
            // A control that has the ID but is not a Label makes the cast throw
            // InvalidCastException.
            System.Web.UI.WebControls.Label lbl_ques = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl_ques")));
            System.Web.UI.WebControls.Label lbl_ans_option_a = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl_ans_option_a")));
            System.Web.UI.WebControls.Label lbl_ans_option_b = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl_ans_option_b")));
            System.Web.UI.WebControls.Label lbl_ans_option_c = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl_ans_option_c")));
            System.Web.UI.WebControls.Label lbl_ans_option_d = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl_ans_option_d")));
            System.Web.UI.WebControls.Label lbl_ans_option_e = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl_ans_option_e")));
            // Each key is written only when its label was found, so a missing label leaves its key
            // absent rather than present with null. For example, if the question label and options
            // a to d are found but e is not, the result has five entries.
            if ((lbl_ques != null)) {
                __extValues["QuestionText"] = lbl_ques.Text;
            }
            if ((lbl_ans_option_a != null)) {
                __extValues["Ans_option_a"] = lbl_ans_option_a.Text;
            }
            if ((lbl_ans_option_b != null)) {
                __extValues["Ans_option_b"] = lbl_ans_option_b.Text;
            }
            if ((lbl_ans_option_c != null)) {
                __extValues["Ans_option_c"] = lbl_ans_option_c.Text;
            }
            if ((lbl_ans_option_d != null)) {
                __extValues["Ans_option_d"] = lbl_ans_option_d.Text;
            }
            if ((lbl_ans_option_e != null)) {
                __extValues["Ans_option_e"] = lbl_ans_option_e.Text;
            }
            // The keys returned here are the field names the grid reports for this row's values,
            // so renaming a key changes what consumers of the extracted values receive.
            return __extValues;
        }
        
        /// <summary>
        ///BuildControl__control288 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control288() {
            // Builds the question column: its header comes from control289 and its item template
            // from control290.
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control289));
            // CompiledBindableTemplateBuilder pairs the row build method with
            // __ExtractValues__control290, so the grid can pull label values out of each
            // instantiated row. The header uses a plain CompiledTemplateBuilder because no values
            // are read from it.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control290), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control290));
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control303 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control303() {
            // Builds the select-all check box placed in the header of the selection column.
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            // Links the check box to this page as its containing template control.
            __ctrl.TemplateControl = this;
            // The page's stylesheet theme is applied before the explicit property settings below,
            // so those settings take precedence over the skin.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CheckBox_selectALL";
            __ctrl.Text = "SelectALL";
            // AutoPostBack makes each toggle post back at once, which raises CheckedChanged on the
            // server and runs CheckBox_selectALL_CheckedChanged. Without it, the event would fire
            // only when some other control posts back.
            __ctrl.AutoPostBack = true;
            __ctrl.CheckedChanged += new System.EventHandler(this.CheckBox_selectALL_CheckedChanged);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control302 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control302(System.Web.UI.Control __ctrl) {
            // Builds the selection column's header: a one-row table whose first cell holds the
            // select-all check box and whose second cell holds a non-breaking space.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<table class=\"style11\"><tr><td>"));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control303();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>&#160;</td></tr></table>"));
        }
        
        /// <summary>
        ///BuildControl__control305 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control305() {
            // Builds the per-row check box. It has no AutoPostBack and no handler, so its checked
            // state only reaches the server with the next postback from another control.
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CheckBox_select";
            // Every row gets the ID "CheckBox_select". The IDs stay distinct when rendered because
            // each grid row is its own naming container, so lookups should use FindControl on a
            // row rather than on the page.
            __ctrl.Text = "Select";
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control304 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control304(System.Web.UI.Control __ctrl) {
            // Builds the selection column's item template: a single check box per row with no
            // surrounding markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control305();
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        ///BuildControl__control301 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control301() {
            // Builds the selection column: the header comes from control302 with the select-all
            // box, and the item template from control304.
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control302));
            // The extract method is passed as null, so this column contributes no values to
            // two-way binding. Check box states have to be read from the row controls directly.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control304), null);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control286 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control286(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            // Sets the grid's column order: the bound field from control287, then the question
            // column, then the selection column. Add appends, so the call order is the
            // left-to-right order on screen. Code that indexes row cells by position depends on
            // it.
            System.Web.UI.WebControls.BoundField __ctrl1;
            __ctrl1 = this.__BuildControl__control287();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TemplateField __ctrl2;
            __ctrl2 = this.__BuildControl__control288();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3;
            __ctrl3 = this.__BuildControl__control301();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        ///BuildControl__control306 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control306(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Pager style: centered white text on the same background color as the edit row style
            // set in control309.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(36, 97, 191);
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        ///BuildControl__control307 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control307(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Selected row style: bold text in 51,51,51, the same color as the grid's own
            // ForeColor, on a light background.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(209, 221, 241);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        /// <summary>
        ///BuildControl__control308 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control308(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Header style: bold white text on a blue background.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(80, 124, 209);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        ///BuildControl__control309 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control309(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // The edit row style sets only a background, so its other properties fall back to the
            // grid's general row styling.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(36, 97, 191);
        }
        
        /// <summary>
        ///BuildControl__control310 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control310(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Alternating rows get a white background; the RowStyle from control285 applies to the
            // other rows.
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        ///BuildControlGridView_adminQuestion 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView_adminQuestion() {
            // Builds the admin question grid that sits inside the scrolling cell of control283.
            System.Web.UI.WebControls.GridView __ctrl = new System.Web.UI.WebControls.GridView();
            // The page field is pointed at this instance before it is configured, so
            // GridView_adminQuestion in handlers refers to the same grid configured below.
            this.GridView_adminQuestion = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "GridView_adminQuestion";
            // With AutoGenerateColumns off, only the three columns added by control286 appear.
            // With it on, every bound data field would also render as an extra column.
            __ctrl.AutoGenerateColumns = false;
            __ctrl.CellPadding = 4;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            __ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            // The grid is 600 px wide, wider than the 555 px table each question row builds, so
            // the item template fits inside its column.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(600);
            // The style builders receive the grid's existing style objects and change them in
            // place rather than returning new ones.
            this.__BuildControl__control284(__ctrl.FooterStyle);
            this.__BuildControl__control285(__ctrl.RowStyle);
            // Fills the column collection that each row's cells and templates are later
            // instantiated from.
            this.__BuildControl__control286(__ctrl.Columns);
            this.__BuildControl__control306(__ctrl.PagerStyle);
            this.__BuildControl__control307(__ctrl.SelectedRowStyle);
            this.__BuildControl__control308(__ctrl.HeaderStyle);
            this.__BuildControl__control309(__ctrl.EditRowStyle);
            this.__BuildControl__control310(__ctrl.AlternatingRowStyle);
            // RowCommand fires for command-raising controls inside rows. GridView1_RowCommand
            // receives the command name and argument through GridViewCommandEventArgs.
            __ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.GridView1_RowCommand);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control283 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control283() {
            // Builds the table cell that hosts the question grid.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "right";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 20px; text-align: left");
            System.Web.UI.IParserAccessor __parser = __ctrl;
            // Wraps the grid in a 500 px-high div with overflow auto, so a long question list
            // scrolls inside the cell instead of stretching the page.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div style=\"overflow: auto; height: 500px; text-align: center;\"><br />"));
            System.Web.UI.WebControls.GridView __ctrl1;
            __ctrl1 = this.__BuildControlGridView_adminQuestion();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br /></div>"));
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control282 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control282(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the grid cell as the only cell of the row built by control281.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control283();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        ///BuildControl__control281 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control281() {
            // Builds the row of tblDefaultQuestionSets that carries the question grid.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control282(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControllnkFinalSelection3 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkFinalSelection3() {
            // Builds the link the user clicks once final selection is completed.
            System.Web.UI.WebControls.LinkButton __ctrl = new System.Web.UI.WebControls.LinkButton();
            // Assigns the page field so lnkFinalSelection3_Click and other page code can refer to
            // this instance.
            this.lnkFinalSelection3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lnkFinalSelection3";
            __ctrl.CssClass = "font1";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(9);
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(275);
            // The caption is added as a parsed literal child rather than through Text; a
            // LinkButton with child controls renders them as its content.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Click Here If Final Selection Is Completed"));
            // A click posts back and runs lnkFinalSelection3_Click.
            __ctrl.Click += new System.EventHandler(this.lnkFinalSelection3_Click);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control313 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control313() {
            // Builds a 21 px-high cell for the final-selection link. The link is built before the
            // cell's parser is obtained, but it only joins the cell at the AddParsedSubObject
            // call.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 21px");
            System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControllnkFinalSelection3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control312 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control312(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the link cell as the only cell of the row built by control311.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control313();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        ///BuildControl__control311 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control311() {
            // Builds the row that holds the final-selection link.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control312(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control316 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control316() {
            // Builds a spacer cell. The &#160; content keeps the cell from collapsing, so its 21
            // px height shows.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 21px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&#160;"));
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control315 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control315(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the spacer cell as the only cell of the row built by control314.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control316();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        ///BuildControl__control314 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control314() {
            // Builds the spacer row that follows the final-selection row.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control315(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control265 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control265(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            // Fills tblDefaultQuestionSets in display order: five rows from control266 to
            // control278, then the grid row, the final-selection row and the spacer row. Rows.Add
            // appends, so reordering these calls reorders the rendered rows.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control266();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control269();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control272();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control275();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControl__control278();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControl__control281();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControl__control311();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control314();
            __ctrl.Add(__ctrl8);
        }
        
        /// <summary>
        ///BuildControltblDefaultQuestionSets 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblDefaultQuestionSets() {
            // Builds the table that holds the default question sets and assigns it to
            // tblDefaultQuestionSets for page code.
            System.Web.UI.HtmlControls.HtmlTable __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblDefaultQuestionSets = __ctrl;
            __ctrl.ID = "tblDefaultQuestionSets";
            // Border, padding and spacing are all zero, so row and cell layout comes from the
            // cells' own styles.
            __ctrl.Border = 0;
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 0;
            // Populates the rows through the collection the table already owns.
            this.__BuildControl__control265(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlView4 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView4() {
            // Builds View4. A View renders only while it is the active view of its containing
            // MultiView.
            System.Web.UI.WebControls.View __ctrl = new System.Web.UI.WebControls.View();
            this.View4 = __ctrl;
            __ctrl.ID = "View4";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // These literals carry only line breaks and spaces from the markup, so they render as
            // whitespace between the controls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  "));
            System.Web.UI.WebControls.Label __ctrl1;
            // The label lbl_insert_admin_ques and the link lnkStatusMsg are appended before the
            // question-set table, so their content renders above it.
            __ctrl1 = this.__BuildControllbl_insert_admin_ques();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                      "));
            System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControllnkStatusMsg();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                      "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl3;
            __ctrl3 = this.__BuildControltblDefaultQuestionSets();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  \r\n                                "));
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlLabel23 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel23() {
            // Builds Label23: bold 8 pt red Verdana on a light yellow background with no border
            // drawn. It has no Text, so it shows nothing until page code sets it.
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label23 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label23";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(8);
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            __ctrl.BorderColor = System.Drawing.Color.Gray;
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlLinkButton1 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton1() {
            // Builds LinkButton1 with the same colors and font as Label23, but with underlining
            // turned off. It has no caption and no Click handler is wired here.
            System.Web.UI.WebControls.LinkButton __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton1";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(8);
            __ctrl.Font.Underline = false;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            __ctrl.BorderColor = System.Drawing.Color.Gray;
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlLabel29 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel29() {
            // Builds the "Own Exam Question Set" heading: bold 11 pt navy Verdana, 583 px wide.
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label29 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label29";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            __ctrl.ForeColor = System.Drawing.Color.Navy;
            __ctrl.Text = "Own Exam Question Set";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(583);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control320 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control320() {
            // Builds a 30 px-high centered cell that holds the heading label.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 30px; text-align: center");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel29();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control319 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control319(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the heading cell as the only cell of the row built by control318.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control320();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        ///BuildControl__control318 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control318() {
            // Builds the row holding the "Own Exam Question Set" heading.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control319(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control323 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control323() {
            // Builds a centered cell with class fieldname whose content is a non-breaking space in
            // a colored span, so it holds its space without showing text.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "fieldname");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: center");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span style=\"color: #ff0066\">&nbsp;</span>"));
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control322 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control322(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds that spacer cell as the only cell of the row built by control321.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control323();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        ///BuildControl__control321 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control321() {
            // Builds the spacer row under the heading.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control322(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlLabel31 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel31() {
            // Builds the caption label "Job Id  :", shown just before the lbl_jb_id value label.
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label31 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label31";
            __ctrl.CssClass = "feildname";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(8);
            __ctrl.Text = "Job Id  :";
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControllbl_jb_id 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbl_jb_id() {
            // lbl_jb_id gets no Text here, so it renders empty until page code fills it.
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_jb_id = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl_jb_id";
            __ctrl.CssClass = "fieldname";
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control326 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control326() {
            // Builds an 18 px-high centered cell. The caption is appended before the value label,
            // so they read "Job Id  :" followed by the id.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 18px; text-align: center");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel31();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllbl_jb_id();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control325 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control325(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the job id cell as the only cell of the row built by control324.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control326();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        ///BuildControl__control324 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control324() {
            // Builds the row showing the job id.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control325(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlLabel37 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel37() {
            // Builds the caption label "Exam Id  :", shown just before the Label_exam1 value
            // label.
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label37 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label37";
            __ctrl.CssClass = "feildname";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(8);
            __ctrl.Text = "Exam Id  :";
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlLabel_exam1 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel_exam1() {
            // Label_exam1 gets no Text here, so it renders empty until page code sets it.
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label_exam1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label_exam1";
            __ctrl.CssClass = "fieldname";
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control329 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control329() {
            // Builds an 18 px-high centered cell with the exam id caption followed by its value
            // label, in that order.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 18px; text-align: center");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel37();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel_exam1();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControl__control328 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control328(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the exam id cell as the only cell of the row built by control327.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control329();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        ///BuildControl__control327 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control327() {
            // Builds the row showing the exam id.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control328(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlLabel30 构建控件分析器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel30() {
            // Builds the "Replace Question" heading: bold 11 pt Verdana in 0,0,192, 491 px wide,
            // and assigns it to the Label30 page field.
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label30 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label30";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Point(11);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            __ctrl.Text = "Replace Question";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(491);
            return __ctrl;
        }
    }
}

#pragma warning restore 1591

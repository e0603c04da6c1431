/*
 * Builds part of an exam-question upload page's control tree. It covers a paged GridView that
 * lists questions, with the text of options A to E and the answer bound from each data row, a
 * "Replace" link per row, and the tables, MultiView and form that hold the grid. Each builder
 * creates one control, applies its settings and hands it to a parent. Outer builders call inner
 * ones, so the tree grows from the form down to single labels. Row labels get their text through
 * DataBinding handlers that read fields of the current data item with Eval. The grid's row
 * commands and paging go to GridView2_RowCommand and GridView2_PageIndexChanging on the page.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
public partial class onlineexamsystem_new_questionupload_aspx : global::New_Questionupload, System.Web.IHttpHandler
{
    /// <summary>
    /// Fills the option B label during the row's data binding. It reads the Ans_option_b field of
    /// the current data item and turns it into text with the current culture, so a null value
    /// becomes an empty string.
    /// </summary>
    public void __DataBinding__control420(object sender, EventArgs e)
    {
        Label target = (Label)sender;

        IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
        // The label text is set only when the page reports a current data item, so binding outside
        // a data row leaves the label unchanged.
        if (this.Page.GetDataItem() != null)

            target.Text = Convert.ToString(Eval("Ans_option_b"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Creates the label for option C. It gets its text only when the row is data-bound.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControl__control421()
    {
        Label __ctrl;


        __ctrl = new Label();
        // Ties the label to this page as its template control, which resolves Eval and relative
        // references against the page.
        __ctrl.TemplateControl = this;
        // The stylesheet skin is applied before the properties below, so the ID, font size and
        // handler set here take precedence over any skin values.
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl_ans_option_c";
        __ctrl.Font.Size = new FontUnit(new Unit(8, UnitType.Point));
        // The label only shows the Ans_option_c value once a DataBind call on the row reaches it
        // and raises DataBinding.
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control421);
        return __ctrl;
    }

    /// <summary>
    /// Same pattern as option B, but reads the Ans_option_c field.
    /// </summary>
    public void __DataBinding__control421(object sender, EventArgs e)
    {
        Label target = (Label)sender;

        IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
        if (this.Page.GetDataItem() != null)

            target.Text = Convert.ToString(Eval("Ans_option_c"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Builds the option D label with the same 8 point font and binding hook as the other option
    /// labels.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControl__control422()
    {
        Label __ctrl;


        __ctrl = new Label();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl_ans_option_d";
        __ctrl.Font.Size = new FontUnit(new Unit(8, UnitType.Point));
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control422);
        return __ctrl;
    }

    /// <summary>
    /// Copies Ans_option_d from the current data item into the label, guarded by the same data-item
    /// check.
    /// </summary>
    public void __DataBinding__control422(object sender, EventArgs e)
    {
        Label target = (Label)sender;

        IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
        if (this.Page.GetDataItem() != null)

            target.Text = Convert.ToString(Eval("Ans_option_d"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Builds the option E label, which is the last option cell in the template row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControl__control423()
    {
        Label __ctrl;


        __ctrl = new Label();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl_ans_option_e";
        __ctrl.Font.Size = new FontUnit(new Unit(8, UnitType.Point));
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control423);
        return __ctrl;
    }

    /// <summary>
    /// Copies Ans_option_e into the label when a data item is present.
    /// </summary>
    public void __DataBinding__control423(object sender, EventArgs e)
    {
        Label target = (Label)sender;

        IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
        if (this.Page.GetDataItem() != null)

            target.Text = Convert.ToString(Eval("Ans_option_e"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Static bold "Answer" caption placed in front of the bound answer label. It has no
    /// DataBinding handler, so its text never changes per row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControl__control424()
    {
        Label __ctrl;


        __ctrl = new Label();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "Label21";
        __ctrl.Font.Bold = true;
        __ctrl.Font.Size = new FontUnit(new Unit(8, UnitType.Point));
        __ctrl.Text = "Answer";
        return __ctrl;
    }

    /// <summary>
    /// Builds lbl_answer_option, which shows the row's Answer field beside the caption.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Label __BuildControl__control425()
    {
        Label __ctrl;


        __ctrl = new Label();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl_answer_option";
        __ctrl.Font.Size = new FontUnit(new Unit(8, UnitType.Point));
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control425);
        return __ctrl;
    }

    /// <summary>
    /// Sets the answer label from the Answer field of the current data item. For example, a row
    /// whose Answer is 3 shows "3".
    /// </summary>
    public void __DataBinding__control425(object sender, EventArgs e)
    {
        Label target = (Label)sender;

        IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
        // Unlike the option handlers, this one assigns the text without first checking
        // Page.GetDataItem.
        target.Text = Convert.ToString(Eval("Answer"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Builds the content of each grid row's question cell inside the given container. It adds HTML
    /// literals and labels in a fixed order, so the labels fall into a five-column table: question
    /// number and text, an image, the five options, then the answer.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control414(Control __ctrl)
    {
        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        // Opens a 555px table. Its first row spans all five columns and holds the question number
        // and text.
        __parser.AddParsedSubObject(new LiteralControl("<table cellpadding=\"0\" cellspacing=\"0\" " +
                        "style=\"width: 555px;\"><tr><td align=\"left\" colspan=\"5\" style=\"height: 16px\">"));

        Label __ctrl9;

        __ctrl9 = __BuildControl__control415();
        __parser.AddParsedSubObject(__ctrl9);
        // Punctuation and a non-breaking space between the first two labels.
        __parser.AddParsedSubObject(new LiteralControl(".&#160; "));

        Label __ctrl10;

        __ctrl10 = __BuildControl__control416();
        __parser.AddParsedSubObject(__ctrl10);
        __parser.AddParsedSubObject(new LiteralControl("</td></tr><tr><td align=\"left\" colspan=\"5\" valign=\"top\">"));

        System.Web.UI.WebControls.Image __ctrl11;

        __ctrl11 = __BuildControl__control417();
        __parser.AddParsedSubObject(__ctrl11);

        Label __ctrl12;

        __ctrl12 = __BuildControl__control418();
        __parser.AddParsedSubObject(__ctrl12);
        // The options row begins here. Each option label follows its bold letter, from A) to E),
        // in its own cell.
        __parser.AddParsedSubObject(new LiteralControl("</td></tr><tr><td align=\"left\" style=\"height: 20px;\"><b>A)</b>"));

        Label __ctrl13;

        __ctrl13 = __BuildControl__control419();
        __parser.AddParsedSubObject(__ctrl13);
        __parser.AddParsedSubObject(new LiteralControl("</td><td align=\"left\" style=\"height: 20px;\"><b>B)</b>"));

        Label __ctrl14;

        __ctrl14 = __BuildControl__control420();
        __parser.AddParsedSubObject(__ctrl14);
        __parser.AddParsedSubObject(new LiteralControl("</td><td align=\"left\" style=\"height: 20px;\"><b>C)</b>"));

        Label __ctrl15;

        __ctrl15 = __BuildControl__control421();
        __parser.AddParsedSubObject(__ctrl15);
        __parser.AddParsedSubObject(new LiteralControl("</td><td align=\"left\" style=\"height: 20px;\"><b>D)</b>"));

        Label __ctrl16;

        __ctrl16 = __BuildControl__control422();
        __parser.AddParsedSubObject(__ctrl16);
        // The E cell alone has a fixed width of 100px and starts with a leading non-breaking
        // space.
        __parser.AddParsedSubObject(new LiteralControl("</td><td align=\"left\" style=\"width: 100px; height: 20px;\">&#160;" +
                        "<b>E)</b>"));

        Label __ctrl17;

        __ctrl17 = __BuildControl__control423();
        __parser.AddParsedSubObject(__ctrl17);
        __parser.AddParsedSubObject(new LiteralControl("</td></tr><tr><td align=\"left\" colspan=\"5\"" +
                        " style=\"height: 16px;\" valign=\"top\">"));

        Label __ctrl18;

        __ctrl18 = __BuildControl__control424();
        __parser.AddParsedSubObject(__ctrl18);

        Label __ctrl19;

        __ctrl19 = __BuildControl__control425();
        __parser.AddParsedSubObject(__ctrl19);
        // Two spacer rows that each hold only a non-breaking space keep vertical gaps below the
        // answer before the table closes.
        __parser.AddParsedSubObject(new LiteralControl("</td></tr><tr><td align=\"left\" colspan=\"5\" style=\"height: 16px;\"" +
                        " valign=\"top\">&#160;</td></tr><tr><td align=\"left\" colspan=\"5\" style=\"height" +
                        ": 16px;\" valign=\"top\">&#160;</td></tr></table>"));
    }

    /// <summary>
    /// Collects the current text of the question and option labels in a container into field-keyed
    /// values. It is paired with the item template for two-way binding.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control414(Control __container)
    {
        Label ques = ((Label)(__container.FindControl("lbl_ques")));
        Label ansA = ((Label)(__container.FindControl("lbl_ans_option_a")));
        Label ansB = ((Label)(__container.FindControl("lbl_ans_option_b")));
        Label ansC = ((Label)(__container.FindControl("lbl_ans_option_c")));
        Label ansD = ((Label)(__container.FindControl("lbl_ans_option_d")));
        Label ansE = ((Label)(__container.FindControl("lbl_ans_option_e")));

        // An ordered dictionary keeps keys in insertion order: QuestionText, then Ans_option_a
        // through Ans_option_e.
        System.Collections.Specialized.OrderedDictionary __output = new System.Collections.Specialized.OrderedDictionary();

        // Each label found with FindControl is checked for null. A label missing from the
        // container is skipped, so a container without lbl_ques yields five entries that start at
        // Ans_option_a.
        if ((ques != null))
        {
            __output["QuestionText"] = ques.Text;
        }

        if ((ansA != null))
        {
            __output["Ans_option_a"] = ansA.Text;
        }

        if ((ansB != null))
        {
            __output["Ans_option_b"] = ansB.Text;
        }

        if ((ansC != null))
        {
            __output["Ans_option_c"] = ansC.Text;
        }

        if ((ansD != null))
        {
            __output["Ans_option_d"] = ansD.Text;
        }

        if ((ansE != null))
        {
            __output["Ans_option_e"] = ansE.Text;
        }

        return __output;
    }

    /// <summary>
    /// Builds the question column of the grid. It has a header template and a bindable item
    /// template.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private TemplateField __BuildControl__control412()
    {
        TemplateField __ctrl;


        __ctrl = new TemplateField();

        CompiledTemplateBuilder headertemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control413));
        __ctrl.HeaderTemplate = headertemplate;

        // Pairs the row builder with the extraction method, so the grid can both render each row
        // and read the label texts back out as named values.
        CompiledBindableTemplateBuilder itemtemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control414), new ExtractTemplateValuesMethod(this.__ExtractValues__control414));
        __ctrl.ItemTemplate = itemtemplate;
        return __ctrl;
    }

    /// <summary>
    /// Builds the per-row "Replace" link.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private LinkButton __BuildControl__control428()
    {
        LinkButton __ctrl;


        __ctrl = new LinkButton();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "Lnk_replace";
        __ctrl.Font.Underline = false;
        // A click bubbles up through the grid as a row command named "Replace", which the grid
        // passes to GridView2_RowCommand.
        __ctrl.CommandName = "Replace";

        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new LiteralControl("Replace"));
        return __ctrl;
    }

    /// <summary>
    /// Fills the edit column's cell with the Replace link and nothing else.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control427(Control __ctrl)
    {
        LinkButton __ctrl2;

        __ctrl2 = __BuildControl__control428();

        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(__ctrl2);
    }

    /// <summary>
    /// Builds the "Edit" column, whose header is plain text instead of a template.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private TemplateField __BuildControl__control426()
    {
        TemplateField __ctrl;


        __ctrl = new TemplateField();
        // No extraction method is given, so this column adds no values when the grid reads values
        // from a row.
        CompiledBindableTemplateBuilder itemtemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control427), null);
        __ctrl.ItemTemplate = itemtemplate;
        __ctrl.HeaderText = "Edit";
        return __ctrl;
    }

    /// <summary>
    /// Adds the three grid columns in order: a bound field, the question template, then the Edit
    /// template. Cell indexes follow this order, from 0 for the bound field to 2 for Edit.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control410(DataControlFieldCollection __ctrl)
    {
        BoundField __ctrl2;

        __ctrl2 = __BuildControl__control411();
        __ctrl.Add(__ctrl2);

        TemplateField __ctrl3;

        __ctrl3 = __BuildControl__control412();
        __ctrl.Add(__ctrl3);

        TemplateField __ctrl4;

        __ctrl4 = __BuildControl__control426();
        __ctrl.Add(__ctrl4);
    }

    /// <summary>
    /// Pager row style: centered, white text, with the same background RGB (36, 97, 191) as the
    /// edit row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control429(TableItemStyle __ctrl)
    {
        __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(97)))), ((int)(((byte)(191)))));
        __ctrl.ForeColor = System.Drawing.Color.White;
        __ctrl.HorizontalAlign = HorizontalAlign.Center;
    }

    /// <summary>
    /// Selected-row style: bold dark text on a light background.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control430(TableItemStyle __ctrl)
    {
        __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(221)))), ((int)(((byte)(241)))));
        __ctrl.Font.Bold = true;
        __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
    }

    /// <summary>
    /// Header style: bold white text on a background of RGB 80, 124, 209.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control431(TableItemStyle __ctrl)
    {
        __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(124)))), ((int)(((byte)(209)))));
        __ctrl.Font.Bold = true;
        __ctrl.ForeColor = System.Drawing.Color.White;
    }

    /// <summary>
    /// Edit-row style, which only sets the background colour.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control432(TableItemStyle __ctrl)
    {
        __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(97)))), ((int)(((byte)(191)))));
    }

    /// <summary>
    /// Alternating rows get a white background, which sets every second row apart from the row
    /// style.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control433(TableItemStyle __ctrl)
    {
        __ctrl.BackColor = System.Drawing.Color.White;
    }

    /// <summary>
    /// Builds GridView2 with its look, columns and event handlers, so it is ready to bind when it
    /// is returned.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private GridView __BuildControlGridView2()
    {
        GridView __ctrl;


        __ctrl = new GridView();
        // Stores the grid in the page's GridView2 field before it is set up. Page code refers to
        // the grid through that field.
        this.GridView2 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "GridView2";
        // With automatic columns off, only the three columns added here are shown, whatever fields
        // the data source has.
        __ctrl.AutoGenerateColumns = false;
        __ctrl.CellPadding = 4;
        __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        __ctrl.GridLines = GridLines.None;
        __ctrl.Width = new Unit(685, UnitType.Pixel);
        // With paging on, the grid raises PageIndexChanging, and that event must be handled when
        // the grid is not bound to a data source control. The handler is wired below.
        __ctrl.AllowPaging = true;

        this.__BuildControl__control408(__ctrl.FooterStyle);

        this.__BuildControl__control409(__ctrl.RowStyle);

        this.__BuildControl__control410(__ctrl.Columns);

        this.__BuildControl__control429(__ctrl.PagerStyle);

        this.__BuildControl__control430(__ctrl.SelectedRowStyle);

        this.__BuildControl__control431(__ctrl.HeaderStyle);

        this.__BuildControl__control432(__ctrl.EditRowStyle);

        this.__BuildControl__control433(__ctrl.AlternatingRowStyle);
        // Receives the Replace commands that bubble up from the link buttons in the rows.
        __ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.GridView2_RowCommand);
        // Handles page changes. Without this handler, changing pages would raise an
        // unhandled-event error.
        __ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView2_PageIndexChanging);
        return __ctrl;
    }

    /// <summary>
    /// Builds the cell that holds the grid, with a line break before and after it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control407()
    {
        HtmlTableCell __ctrl;


        __ctrl = new HtmlTableCell("td");
        __ctrl.Align = "right";
        ((IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 20px; text-align: left");

        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new LiteralControl("<br />"));

        GridView __ctrl2;

        __ctrl2 = __BuildControlGridView2();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new LiteralControl("<br />"));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control406(HtmlTableCellCollection __ctrl)
    {
        HtmlTableCell __ctrl3;

        __ctrl3 = __BuildControl__control407();
        __ctrl.Add(__ctrl3);
    }

    /// <summary>
    /// Builds the table row that holds the grid cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableRow __BuildControl__control405()
    {
        HtmlTableRow __ctrl;


        __ctrl = new HtmlTableRow();

        this.__BuildControl__control406(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// A spacer cell 21px high. The non-breaking space keeps the empty cell from collapsing.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control436()
    {
        HtmlTableCell __ctrl;


        __ctrl = new HtmlTableCell("td");
        ((IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 21px");

        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new LiteralControl("&#160;"));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control435(HtmlTableCellCollection __ctrl)
    {
        HtmlTableCell __ctrl6;

        __ctrl6 = __BuildControl__control436();
        __ctrl.Add(__ctrl6);
    }

    /// <summary>
    /// Builds a spacer row around that single cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableRow __BuildControl__control434()
    {
        HtmlTableRow __ctrl;


        __ctrl = new HtmlTableRow();

        this.__BuildControl__control435(__ctrl.Cells);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControl__control439()
    {
        HtmlTableCell __ctrl;


        __ctrl = new HtmlTableCell("td");
        ((IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 21px");

        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new LiteralControl("&#160;"));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control438(HtmlTableCellCollection __ctrl)
    {
        HtmlTableCell __ctrl8;

        __ctrl8 = __BuildControl__control439();
        __ctrl.Add(__ctrl8);
    }

    /// <summary>
    /// A second, matching spacer row, built the same way from its own cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableRow __BuildControl__control437()
    {
        HtmlTableRow __ctrl;


        __ctrl = new HtmlTableRow();

        this.__BuildControl__control438(__ctrl.Cells);
        return __ctrl;
    }

    /// <summary>
    /// Fills Table1's rows in order. Five rows come first, then the grid row, then two spacer rows
    /// at the bottom.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control317(HtmlTableRowCollection __ctrl)
    {
        HtmlTableRow __ctrl2;

        __ctrl2 = __BuildControl__control318();
        __ctrl.Add(__ctrl2);

        HtmlTableRow __ctrl3;

        __ctrl3 = __BuildControl__control321();
        __ctrl.Add(__ctrl3);

        HtmlTableRow __ctrl4;

        __ctrl4 = __BuildControl__control324();
        __ctrl.Add(__ctrl4);

        HtmlTableRow __ctrl5;

        __ctrl5 = __BuildControl__control327();
        __ctrl.Add(__ctrl5);

        HtmlTableRow __ctrl6;

        __ctrl6 = __BuildControl__control330();
        __ctrl.Add(__ctrl6);

        HtmlTableRow __ctrl7;

        __ctrl7 = __BuildControl__control405();
        __ctrl.Add(__ctrl7);

        HtmlTableRow __ctrl10;

        __ctrl10 = __BuildControl__control434();
        __ctrl.Add(__ctrl10);

        HtmlTableRow __ctrl13;

        __ctrl13 = __BuildControl__control437();
        __ctrl.Add(__ctrl13);
    }

    /// <summary>
    /// Builds Table1 with no border, padding or spacing. It assigns the table to the page's Table1
    /// field before adding its rows.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTable __BuildControlTable1()
    {
        HtmlTable __ctrl;


        __ctrl = new HtmlTable();
        this.Table1 = __ctrl;
        __ctrl.ID = "Table1";
        __ctrl.Border = 0;
        __ctrl.CellPadding = 0;
        __ctrl.CellSpacing = 0;

        this.__BuildControl__control317(__ctrl.Rows);
        return __ctrl;
    }

    /// <summary>
    /// Builds View5, which holds a label, a link button and Table1 (and so the question grid). Its
    /// content renders only while View5 is the MultiView's active view.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private View __BuildControlView5()
    {
        View __ctrl;


        __ctrl = new View();
        this.View5 = __ctrl;
        __ctrl.ID = "View5";

        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));

        Label __ctrl13;

        __ctrl13 = __BuildControlLabel23();
        __parser.AddParsedSubObject(__ctrl13);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                                      "));

        LinkButton __ctrl14;

        __ctrl14 = __BuildControlLinkButton1();
        __parser.AddParsedSubObject(__ctrl14);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                                      "));

        HtmlTable __ctrl15;

        __ctrl15 = __BuildControlTable1();
        __parser.AddParsedSubObject(__ctrl15);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        return __ctrl;
    }

    /// <summary>
    /// View6 holds only whitespace, so making it active shows an empty area.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private View __BuildControlView6()
    {
        View __ctrl;


        __ctrl = new View();
        this.View6 = __ctrl;
        __ctrl.ID = "View6";

        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        return __ctrl;
    }

    /// <summary>
    /// Adds the six views in order, so their positions are View1 = 0 up to View6 = 5.
    /// ActiveViewIndex picks by these positions, and only the active view renders.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private MultiView __BuildControlMultiView1()
    {
        MultiView __ctrl;


        __ctrl = new MultiView();
        this.MultiView1 = __ctrl;
        __ctrl.ID = "MultiView1";

        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));

        View __ctrl16;

        __ctrl16 = __BuildControlView1();
        __parser.AddParsedSubObject(__ctrl16);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                                  "));

        View __ctrl19;

        __ctrl19 = __BuildControlView2();
        __parser.AddParsedSubObject(__ctrl19);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                                  "));

        View __ctrl22;

        __ctrl22 = __BuildControlView3();
        __parser.AddParsedSubObject(__ctrl22);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                                  "));

        View __ctrl25;

        __ctrl25 = __BuildControlView4();
        __parser.AddParsedSubObject(__ctrl25);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));

        View __ctrl27;

        __ctrl27 = __BuildControlView5();
        __parser.AddParsedSubObject(__ctrl27);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                                "));

        View __ctrl29;

        __ctrl29 = __BuildControlView6();
        __parser.AddParsedSubObject(__ctrl29);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        return __ctrl;
    }

    /// <summary>
    /// Builds Td1, a top-aligned, centred cell that spans two rows and holds the MultiView. It is
    /// stored in the page's Td1 field so that code can show or hide it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlTableCell __BuildControlTd1()
    {
        HtmlTableCell __ctrl;


        __ctrl = new HtmlTableCell("td");
        this.Td1 = __ctrl;
        __ctrl.ID = "Td1";
        __ctrl.RowSpan = 2;
        ((IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: center");
        __ctrl.VAlign = "top";
        __ctrl.Visible = true;

        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new LiteralControl("\r\n                            \r\n                            \r\n     " +
                        "                       \r\n                            "));

        MultiView __ctrl31;

        __ctrl31 = __BuildControlMultiView1();
        __parser.AddParsedSubObject(__ctrl31);
        // The static markup after the MultiView is added as a literal read from the page's
        // resource data, not from a string literal.
        __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6166, 412, true));
        return __ctrl;
    }

    /// <summary>
    /// Builds the page form and fills it from top to bottom. It adds the message label, the header
    /// control, the ScriptManager, and a side table with company name, user id and job id labels.
    /// Then come image and link pairs for navigation, and finally the Td1 content cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlForm __BuildControlform1()
    {
        HtmlForm __ctrl;


        __ctrl = new HtmlForm();
        this.form1 = __ctrl;
        __ctrl.ID = "form1";

        IParserAccessor __parser = ((IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new LiteralControl("\r\n    <div align=\"center\">\r\n        "));

        Label __ctrl33;

        __ctrl33 = __BuildControllbl_msg();
        __parser.AddParsedSubObject(__ctrl33);
        __parser.AddParsedSubObject(new LiteralControl("\r\n        "));

        onlineexamsystem_control_header1_ascx __ctrl34;

        // The header user control comes right after the message label and before the
        // ScriptManager.
        __ctrl34 = __BuildControlHeader1();
        __parser.AddParsedSubObject(__ctrl34);
        __parser.AddParsedSubObject(new LiteralControl("\r\n        "));

        System.Web.UI.ScriptManager __ctrl39;

        // The ScriptManager is added to the form ahead of the navigation table and the content
        // cell.
        __ctrl39 = __BuildControlScriptManager1();
        __parser.AddParsedSubObject(__ctrl39);
        __parser.AddParsedSubObject(new LiteralControl("\r\n    \r\n        <br />\r\n        <table class=\"style11\">\r\n      " +
                        "      <tr>\r\n                <td class=\"style12\">\r\n        "));

        Label __ctrl40;

        __ctrl40 = __BuildControllbl_com_name();
        __parser.AddParsedSubObject(__ctrl40);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n                <td class=\"style13\">\r\n     " +
                        "               "));

        Label __ctrl41;

        __ctrl41 = __BuildControllbl_userid();
        __parser.AddParsedSubObject(__ctrl41);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n                <td>\r\n                " +
                        "    "));

        Label __ctrl42;

        __ctrl42 = __BuildControllbl_job_id();
        __parser.AddParsedSubObject(__ctrl42);
        // Markup between the job id label and the first navigation image comes from the page's
        // resource data.
        __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6578, 1700, true));

        System.Web.UI.WebControls.Image __ctrl43;

        __ctrl43 = __BuildControlImage1();
        __parser.AddParsedSubObject(__ctrl43);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

        LinkButton __ctrl44;

        // Each navigation entry is an image followed by its link button, separated by whitespace
        // literals inside a padded table cell.
        __ctrl44 = __BuildControllnk_candidate_control();
        __parser.AddParsedSubObject(__ctrl44);
        __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8278, 271, true));

        System.Web.UI.WebControls.Image __ctrl45;

        __ctrl45 = __BuildControlImage2();
        __parser.AddParsedSubObject(__ctrl45);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

        LinkButton __ctrl46;

        __ctrl46 = __BuildControllnk_company_control();
        __parser.AddParsedSubObject(__ctrl46);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n   " +
                        "                 <tr>\r\n                        <td colspan=\"3\" style" +
                        "=\"padding-bottom: 5px; padding-top: 5px; padding-left: 10px\" align=\"left" +
                        "\">\r\n                            "));

        System.Web.UI.WebControls.Image __ctrl47;

        __ctrl47 = __BuildControlImage3();
        __parser.AddParsedSubObject(__ctrl47);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

        LinkButton __ctrl48;

        __ctrl48 = __BuildControlOwn_Exm_Questn();
        __parser.AddParsedSubObject(__ctrl48);
        __parser.AddParsedSubObject(new LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n    " +
                        "                    <td colspan=\"3\" style=\"padding-bottom: 5px; paddin" +
                        "g-top: 5px; padding-left: 10px\" align=\"left\">\r\n                       " +
                        "     "));

        System.Web.UI.WebControls.Image __ctrl49;

        __ctrl49 = __BuildControlImage4();
        __parser.AddParsedSubObject(__ctrl49);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

        LinkButton __ctrl50;

        __ctrl50 = __BuildControlAdmin_Question_set();
        __parser.AddParsedSubObject(__ctrl50);
        __parser.AddParsedSubObject(new LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n    " +
                        "                    <td colspan=\"3\" style=\"padding-bottom: 5px; paddin" +
                        "g-top: 5px; padding-left: 10px\" align=\"left\">\r\n                       " +
                        "     "));

        System.Web.UI.WebControls.Image __ctrl51;

        __ctrl51 = __BuildControlImage5();
        __parser.AddParsedSubObject(__ctrl51);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

        LinkButton __ctrl52;

        __ctrl52 = __BuildControllnk_no_of_reg();
        __parser.AddParsedSubObject(__ctrl52);
        __parser.AddParsedSubObject(new LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n    " +
                        "                    <td colspan=\"3\" style=\"padding-bottom: 5px; paddin" +
                        "g-top: 5px; padding-left: 10px\" align=\"left\">\r\n                       " +
                        "     "));

        System.Web.UI.WebControls.Image __ctrl53;

        __ctrl53 = __BuildControlImage6();
        __parser.AddParsedSubObject(__ctrl53);
        __parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

        LinkButton __ctrl54;

        // The Signout link is the last navigation entry. The side table and its cell are closed
        // after it.
        __ctrl54 = __BuildControlSignout();
        __parser.AddParsedSubObject(__ctrl54);
        __parser.AddParsedSubObject(new LiteralControl("</td>\r\n                    </tr>\r\n                    \r\n     " +
                        "           </table>\r\n                        </td>\r\n                 " +
                        "       \r\n                        "));

        HtmlTableCell __ctrl58;

        // The content cell with the MultiView is added after the navigation cell. The remaining
        // closing markup comes from one more resource-backed literal.
        __ctrl58 = __BuildControlTd1();
        __parser.AddParsedSubObject(__ctrl58);
        __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8549, 805, true));
        return __ctrl;
    }
}
}

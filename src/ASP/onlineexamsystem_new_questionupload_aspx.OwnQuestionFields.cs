/*
 * Builds the controls and table rows for a question-entry form. The rows cover skill choice,
 * question number, question text, question image, an answer heading and option A; a caption for
 * option B is also built. Each row method makes three cells in order: a right-aligned caption
 * cell, a spacer cell sized by inline style, and a left-aligned content cell. Each control builder
 * stores its new control in a page field before styling it, so the page's event code reads the
 * same instance that is placed in the row. Shared static helpers keep fonts, captions and cell
 * assembly uniform.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class onlineexamsystem_new_questionupload_aspx : global::New_Questionupload
    {
        /// <summary>
        /// Literal whitespace placed before a cell's content (ContentIndent or DropDownIndent,
        /// which differ by one space) and after it (CellClosing), so the rendered markup keeps its
        /// line breaks and indentation.
        /// </summary>
        private const string ContentIndent = "\r\n                                                              ";
        private const string DropDownIndent = "\r\n                                                               ";
        private const string CellClosing = "\r\n                                                          ";

        /// <summary>
        /// Items are added in this order with text only, so each item's Value equals its text;
        /// index 0, "Select", is the initial selection.
        /// </summary>
        private static readonly string[] SkillNames =
        {
            "Select", "Math", "English", "Computer Fundamental", "GK", "C", "C++", "Database", "Java", "Asp .net", "Others"
        };

        /// <summary>
        /// Replaces the whole font name list with Verdana alone and sets the size in points; for
        /// example, 9 gives a 9pt font.
        /// </summary>
        private static void SetVerdana(FontInfo font, int points)
        {
            font.Names = new string[] { "Verdana" };
            font.Size = new FontUnit(Unit.Point(points));
        }

        /// <summary>
        /// Shared caption look: CSS class "fieldname", bold turned off explicitly, Verdana 9pt,
        /// then the caption text.
        /// </summary>
        private static void ApplyCaptionStyle(Label label, string text)
        {
            label.CssClass = "fieldname";
            label.Font.Bold = false;
            SetVerdana(label.Font, 9);
            label.Text = text;
        }

        /// <summary>
        /// Align is always written; style and valign are set only when non-null, so passing null
        /// leaves that attribute off the td.
        /// </summary>
        private static HtmlTableCell CreateCell(string align, string verticalAlign, string style)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Align = align;
            if (style != null)
            {
                cell.Attributes["style"] = style;
            }
            if (verticalAlign != null)
            {
                cell.VAlign = verticalAlign;
            }
            return cell;
        }

        /// <summary>
        /// Children go in through IParserAccessor in order: indent, then content, then closing
        /// whitespace, so the control sits between two whitespace runs.
        /// </summary>
        private static HtmlTableCell CreateContentCell(string align, string verticalAlign, Control content, string indent)
        {
            HtmlTableCell cell = CreateCell(align, verticalAlign, null);
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(content);
            parser.AddParsedSubObject(new LiteralControl(CellClosing));
            return cell;
        }

        /// <summary>
        /// Only the closing whitespace is added, giving an empty cell whose size comes from the
        /// style string.
        /// </summary>
        private static HtmlTableCell CreateSpacerCell(string verticalAlign, string style)
        {
            HtmlTableCell cell = CreateCell("left", verticalAlign, style);
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(CellClosing));
            return cell;
        }

        /// <summary>
        /// The skin is applied before the explicit settings below, so those settings take
        /// precedence over the same properties in the skin.
        /// </summary>
        private Label BuildLabel35()
        {
            Label label = new Label();
            Label35 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label35";
            ApplyCaptionStyle(label, "Select Your Skill ");
            label.Width = Unit.Pixel(100);
            return label;
        }

        /// <summary>
        /// One ListItem per SkillNames entry, in array order.
        /// </summary>
        private DropDownList BuildSkillDropDown()
        {
            DropDownList list = new DropDownList();
            ddl_select_skill = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_select_skill";
            foreach (string name in SkillNames)
            {
                list.Items.Add(new ListItem(name));
            }
            return list;
        }

        /// <summary>
        /// The drop-down cell uses DropDownIndent, one space deeper than the caption cell.
        /// </summary>
        private HtmlTableRow BuildSkillRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(CreateContentCell("right", "top", BuildLabel35(), ContentIndent));
            row.Cells.Add(CreateSpacerCell("top", "width: 6px; height: 19px"));
            row.Cells.Add(CreateContentCell("left", "top", BuildSkillDropDown(), DropDownIndent));
            return row;
        }

        private Label BuildLabel4()
        {
            Label label = new Label();
            Label4 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label4";
            ApplyCaptionStyle(label, "Question No.");
            return label;
        }

        /// <summary>
        /// No Text is set here; button_next_Click fills it with the next question number after each
        /// insert.
        /// </summary>
        private Label BuildQuestionNumberLabel()
        {
            Label label = new Label();
            lbl_question_no = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_question_no";
            label.CssClass = "fieldname";
            label.Font.Bold = true;
            label.ForeColor = System.Drawing.Color.DarkBlue;
            return label;
        }

        private HtmlTableRow BuildQuestionNumberRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(CreateContentCell("right", "top", BuildLabel4(), ContentIndent));
            row.Cells.Add(CreateSpacerCell("top", "width: 6px; height: 14px"));
            row.Cells.Add(CreateContentCell("left", "top", BuildQuestionNumberLabel(), ContentIndent));
            return row;
        }

        private Label BuildLabel3()
        {
            Label label = new Label();
            Label3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            ApplyCaptionStyle(label, "Question Text");
            return label;
        }

        /// <summary>
        /// Multi-line box 191 px wide; its Text is passed as the question text on insert.
        /// </summary>
        private TextBox BuildQuestionTextBox()
        {
            TextBox textBox = new TextBox();
            txt_question_text = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_question_text";
            SetVerdana(textBox.Font, 8);
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.ToolTip = "Give Question ";
            textBox.Width = Unit.Pixel(191);
            return textBox;
        }

        private HtmlTableRow BuildQuestionTextRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(CreateContentCell("right", "top", BuildLabel3(), ContentIndent));
            row.Cells.Add(CreateSpacerCell("top", "width: 6px"));
            row.Cells.Add(CreateContentCell("left", "top", BuildQuestionTextBox(), ContentIndent));
            return row;
        }

        private Label BuildLabel7()
        {
            Label label = new Label();
            Label7 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label7";
            ApplyCaptionStyle(label, "Question Image");
            label.Width = Unit.Pixel(102);
            return label;
        }

        /// <summary>
        /// Bold Verdana 8pt, 198 px wide; button_next_Click saves the chosen file only when HasFile
        /// is true.
        /// </summary>
        private FileUpload BuildQuestionImageUpload()
        {
            FileUpload upload = new FileUpload();
            FileUpload_ques_image = upload;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "FileUpload_ques_image";
            upload.Font.Bold = true;
            SetVerdana(upload.Font, 8);
            upload.ToolTip = "Browse Question Image If You Want ";
            upload.Width = Unit.Pixel(198);
            return upload;
        }

        /// <summary>
        /// Unlike the other rows, the caption and spacer cells get no vertical alignment (null), so
        /// no valign attribute is rendered for them.
        /// </summary>
        private HtmlTableRow BuildQuestionImageRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(CreateContentCell("right", null, BuildLabel7(), ContentIndent));
            row.Cells.Add(CreateSpacerCell(null, "width: 6px; height: 19px"));
            row.Cells.Add(CreateContentCell("left", "top", BuildQuestionImageUpload(), ContentIndent));
            return row;
        }

        private Label BuildLabel9()
        {
            Label label = new Label();
            Label9 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label9";
            ApplyCaptionStyle(label, "Enter Answer Option");
            return label;
        }

        /// <summary>
        /// Heading row: the third cell is an unstyled empty spacer, so the caption has nothing
        /// beside it.
        /// </summary>
        private HtmlTableRow BuildAnswerHeadingRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(CreateContentCell("right", "top", BuildLabel9(), ContentIndent));
            row.Cells.Add(CreateSpacerCell("top", "width: 6px; height: 19px"));
            row.Cells.Add(CreateSpacerCell("top", null));
            return row;
        }

        private Label BuildLabel13()
        {
            Label label = new Label();
            Label13 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label13";
            ApplyCaptionStyle(label, "A)");
            return label;
        }

        /// <summary>
        /// Multi-line box 189 px wide whose Text becomes option A on insert.
        /// </summary>
        private TextBox BuildAnswerATextBox()
        {
            TextBox textBox = new TextBox();
            txt_ans_a = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_ans_a";
            SetVerdana(textBox.Font, 8);
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.ToolTip = "Give First Option ";
            textBox.Width = Unit.Pixel(189);
            return textBox;
        }

        /// <summary>
        /// The spacer's style adds text-align: right, though the cell holds only whitespace.
        /// </summary>
        private HtmlTableRow BuildAnswerARow()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(CreateContentCell("right", "top", BuildLabel13(), ContentIndent));
            row.Cells.Add(CreateSpacerCell("top", "width: 6px; text-align: right"));
            row.Cells.Add(CreateContentCell("left", "top", BuildAnswerATextBox(), ContentIndent));
            return row;
        }

        /// <summary>
        /// Caption for option B, styled the same way as the A caption.
        /// </summary>
        private Label BuildLabel14()
        {
            Label label = new Label();
            Label14 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label14";
            ApplyCaptionStyle(label, "B)");
            return label;
        }
    }
}

/*
 * Builds the server controls for several rows of a form table: exam duration, candidates per slot,
 * exam date, total question count and total candidate count, a row holding a time-slot link, and
 * the label and spacer cells of a slot-number row. Each row method creates an empty HtmlTableRow
 * and hands its Cells collection to a companion method, which adds the cells in column order: a
 * right-aligned label cell, a 1px spacer, a 10px spacer and a 158px input cell. Each builder that
 * creates a label, text box or link stores the new control in a page field, so other page code can
 * read the same instance later. The shared helpers at the end build the label, spacer and input
 * cells, and the two indent constants supply the whitespace placed between child controls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Drawing;
using System.Data.OleDb;

namespace ASP
{
    public partial class onlineexamsystem_new_questionupload_aspx : global::New_Questionupload, System.Web.IHttpHandler
    {
        /// <summary>
        /// Whitespace literals added around child controls so the rendered markup keeps its line
        /// breaks and indentation; InnerIndent goes before a cell's content and is deeper than
        /// OuterIndent, which closes the cell.
        /// </summary>
        private const string InnerIndent = "\r\n                                                ";
        private const string OuterIndent = "\r\n                                            ";

        #region Exam Duration Row

        /// <summary>
        /// Builds the duration label cell directly rather than through BuildLabelCell, but with the
        /// same result: a right-aligned td whose content sits between InnerIndent and OuterIndent.
        /// </summary>
        private HtmlTableCell __BuildControl__control27()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Align = "right";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(InnerIndent));
            parser.AddParsedSubObject(__BuildControlLabel22());
            parser.AddParsedSubObject(new LiteralControl(OuterIndent));
            return cell;
        }

        private HtmlTableCell __BuildControl__control28()
        {
            return BuildSpacerCell("right", "width: 1px");
        }

        private HtmlTableCell __BuildControl__control29()
        {
            return BuildSpacerCell(null, "width: 10px");
        }

        /// <summary>
        /// The new box is stored in txt_exam_duration_per_slot before any property is set, so the
        /// page field and the returned control are the same object.
        /// </summary>
        private TextBox __BuildControltxt_exam_duration_per_slot()
        {
            TextBox textBox = new TextBox();
            txt_exam_duration_per_slot = textBox;
            // Applying the stylesheet skin first lets the explicit properties below override any
            // skin values.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_exam_duration_per_slot";
            // With view state off, the text is not carried in view state; the box still takes its
            // posted value from form data on postback.
            textBox.EnableViewState = false;
            textBox.Font.Names = new string[] { "Verdana" };
            textBox.Font.Size = FontUnit.Point(8);
            textBox.Width = Unit.Pixel(117);
            // The default text is "60", then a line break, indentation and "Minutes", all in one
            // string, so that whole string is what the box holds until the user edits it.
            textBox.Text = "60 \r\n                                                Minutes";
            return textBox;
        }

        private HtmlTableCell __BuildControl__control30()
        {
            // The input cell fixes its width at 158px, which leaves room around the 117px box.
            return BuildInputCell(__BuildControltxt_exam_duration_per_slot());
        }

        /// <summary>
        /// The order of the Add calls fixes the column order, so every four-cell row lines up with
        /// the others and with the link row's ColSpan of 4.
        /// </summary>
        private void __BuildControl__control26(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control27());
            cells.Add(__BuildControl__control28());
            cells.Add(__BuildControl__control29());
            cells.Add(__BuildControl__control30());
        }

        /// <summary>
        /// The row starts empty and its cells are filled in place through row.Cells, so the row
        /// returns already complete.
        /// </summary>
        private HtmlTableRow __BuildControl__control25()
        {
            HtmlTableRow row = new HtmlTableRow();
            __BuildControl__control26(row.Cells);
            return row;
        }

        #endregion

        #region Candidates Per Slot Row

        /// <summary>
        /// Assigns Label19 before configuring, then the shared helper sets its ID, font, text and
        /// its 120px width.
        /// </summary>
        private Label __BuildControlLabel19()
        {
            Label label = new Label();
            Label19 = label;
            ConfigureFieldLabel(label, "Label19", "Candidate per Slot", 120);
            return label;
        }

        private HtmlTableCell __BuildControl__control33()
        {
            return BuildLabelCell(__BuildControlLabel19());
        }

        private HtmlTableCell __BuildControl__control34()
        {
            return BuildSpacerCell("right", "width: 1px");
        }

        private HtmlTableCell __BuildControl__control35()
        {
            return BuildSpacerCell(null, "width: 10px");
        }

        /// <summary>
        /// Same layout as the duration box, but with a default of "100" and automatic postback
        /// enabled.
        /// </summary>
        private TextBox __BuildControltxt_exam_per_slot()
        {
            TextBox textBox = new TextBox();
            txt_exam_per_slot = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_exam_per_slot";
            // AutoPostBack makes the browser submit the form when the text changes and the box
            // loses focus; it is the only text box in these rows that does so.
            textBox.AutoPostBack = true;
            textBox.EnableViewState = false;
            textBox.Font.Names = new string[] { "Verdana" };
            textBox.Font.Size = FontUnit.Point(8);
            textBox.Width = Unit.Pixel(117);
            textBox.Text = "100";
            return textBox;
        }

        private HtmlTableCell __BuildControl__control36()
        {
            return BuildInputCell(__BuildControltxt_exam_per_slot());
        }

        private void __BuildControl__control32(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control33());
            cells.Add(__BuildControl__control34());
            cells.Add(__BuildControl__control35());
            cells.Add(__BuildControl__control36());
        }

        private HtmlTableRow __BuildControl__control31()
        {
            HtmlTableRow row = new HtmlTableRow();
            __BuildControl__control32(row.Cells);
            return row;
        }

        #endregion

        #region Exam Date Row

        /// <summary>
        /// The label text ends with a trailing space, and its width is 137px, wider than most
        /// labels here.
        /// </summary>
        private Label __BuildControlLabel11()
        {
            Label label = new Label();
            Label11 = label;
            ConfigureFieldLabel(label, "Label11", "Candidate Exam Date ", 137);
            return label;
        }

        private HtmlTableCell __BuildControl__control39()
        {
            return BuildLabelCell(__BuildControlLabel11());
        }

        private HtmlTableCell __BuildControl__control40()
        {
            return BuildSpacerCell("right", "width: 1px");
        }

        private HtmlTableCell __BuildControl__control41()
        {
            return BuildSpacerCell(null, "width: 10px");
        }

        /// <summary>
        /// The exam date box has no default text and is the only box here given a fixed height of
        /// 19px.
        /// </summary>
        private TextBox __BuildControltxt_exam_date()
        {
            TextBox textBox = new TextBox();
            txt_exam_date = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_exam_date";
            textBox.EnableViewState = false;
            textBox.Font.Names = new string[] { "Verdana" };
            textBox.Font.Size = FontUnit.Point(8);
            textBox.Height = Unit.Pixel(19);
            textBox.Width = Unit.Pixel(117);
            return textBox;
        }

        private HtmlTableCell __BuildControl__control42()
        {
            return BuildInputCell(__BuildControltxt_exam_date());
        }

        private void __BuildControl__control38(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control39());
            cells.Add(__BuildControl__control40());
            cells.Add(__BuildControl__control41());
            cells.Add(__BuildControl__control42());
        }

        private HtmlTableRow __BuildControl__control37()
        {
            HtmlTableRow row = new HtmlTableRow();
            __BuildControl__control38(row.Cells);
            return row;
        }

        #endregion

        #region Total Questions Row

        /// <summary>
        /// A 138px label, the widest of these rows, for the question count field.
        /// </summary>
        private Label __BuildControlLabel28()
        {
            Label label = new Label();
            Label28 = label;
            ConfigureFieldLabel(label, "Label28", "Total No Of Questions", 138);
            return label;
        }

        private HtmlTableCell __BuildControl__control45()
        {
            return BuildLabelCell(__BuildControlLabel28());
        }

        private HtmlTableCell __BuildControl__control46()
        {
            return BuildSpacerCell("right", "width: 1px");
        }

        private HtmlTableCell __BuildControl__control47()
        {
            return BuildSpacerCell(null, "width: 10px");
        }

        /// <summary>
        /// Starts empty; like the other boxes, its posted value comes back from form data, not view
        /// state.
        /// </summary>
        private TextBox __BuildControltxt_total_no_of_ques()
        {
            TextBox textBox = new TextBox();
            txt_total_no_of_ques = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_total_no_of_ques";
            textBox.EnableViewState = false;
            textBox.Font.Names = new string[] { "Verdana" };
            textBox.Font.Size = FontUnit.Point(8);
            textBox.Width = Unit.Pixel(117);
            return textBox;
        }

        private HtmlTableCell __BuildControl__control48()
        {
            return BuildInputCell(__BuildControltxt_total_no_of_ques());
        }

        private void __BuildControl__control44(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control45());
            cells.Add(__BuildControl__control46());
            cells.Add(__BuildControl__control47());
            cells.Add(__BuildControl__control48());
        }

        private HtmlTableRow __BuildControl__control43()
        {
            HtmlTableRow row = new HtmlTableRow();
            __BuildControl__control44(row.Cells);
            return row;
        }

        #endregion

        #region Total Candidates Row

        /// <summary>
        /// A 108px label, the narrowest of these rows.
        /// </summary>
        private Label __BuildControlLabel18()
        {
            Label label = new Label();
            Label18 = label;
            ConfigureFieldLabel(label, "Label18", "Total Candidates", 108);
            return label;
        }

        private HtmlTableCell __BuildControl__control51()
        {
            return BuildLabelCell(__BuildControlLabel18());
        }

        private HtmlTableCell __BuildControl__control52()
        {
            return BuildSpacerCell("right", "width: 1px");
        }

        private HtmlTableCell __BuildControl__control53()
        {
            return BuildSpacerCell(null, "width: 10px");
        }

        private TextBox __BuildControltxt_total_candidate()
        {
            TextBox textBox = new TextBox();
            txt_total_candidate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_total_candidate";
            textBox.EnableViewState = false;
            textBox.Font.Names = new string[] { "Verdana" };
            textBox.Font.Size = FontUnit.Point(8);
            textBox.Width = Unit.Pixel(117);
            return textBox;
        }

        private HtmlTableCell __BuildControl__control54()
        {
            return BuildInputCell(__BuildControltxt_total_candidate());
        }

        private void __BuildControl__control50(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control51());
            cells.Add(__BuildControl__control52());
            cells.Add(__BuildControl__control53());
            cells.Add(__BuildControl__control54());
        }

        private HtmlTableRow __BuildControl__control49()
        {
            HtmlTableRow row = new HtmlTableRow();
            __BuildControl__control50(row.Cells);
            return row;
        }

        #endregion

        #region Select Slot Time Row

        /// <summary>
        /// A link button instead of a text box; clicking it posts back and raises
        /// inkSelectSlotTime_Click, attached here.
        /// </summary>
        private LinkButton __BuildControlinkSelectSlotTime()
        {
            LinkButton linkButton = new LinkButton();
            inkSelectSlotTime = linkButton;
            linkButton.ApplyStyleSheetSkin(this);
            linkButton.ID = "inkSelectSlotTime";
            linkButton.CssClass = "font1";
            linkButton.Font.Bold = true;
            linkButton.Font.Size = FontUnit.Point(8);
            linkButton.Font.Underline = true;
            IParserAccessor parser = linkButton;
            // The link's visible text is a child literal, not the Text property, and it contains a
            // line break with indentation between its words.
            parser.AddParsedSubObject(new LiteralControl("Select Time Slot For \r\n                                                This Exam ID"));
            linkButton.Click += new EventHandler(inkSelectSlotTime_Click);
            return linkButton;
        }

        /// <summary>
        /// A single centered cell spanning all four columns, so the link sits under the full width
        /// of the field rows.
        /// </summary>
        private HtmlTableCell __BuildControl__control57()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Align = "center";
            cell.ColSpan = 4;
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(InnerIndent));
            parser.AddParsedSubObject(__BuildControlinkSelectSlotTime());
            parser.AddParsedSubObject(new LiteralControl(OuterIndent));
            return cell;
        }

        /// <summary>
        /// This row adds only one cell, unlike the four-cell field rows.
        /// </summary>
        private void __BuildControl__control56(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control57());
        }

        private HtmlTableRow __BuildControl__control55()
        {
            HtmlTableRow row = new HtmlTableRow();
            __BuildControl__control56(row.Cells);
            return row;
        }

        #endregion

        #region Slot Number Row

        /// <summary>
        /// A 124px label for the slot-number row, built through the same helper as the other field
        /// labels.
        /// </summary>
        private Label __BuildControlLabel26()
        {
            Label label = new Label();
            Label26 = label;
            ConfigureFieldLabel(label, "Label26", "Select Slot Number", 124);
            return label;
        }

        /// <summary>
        /// As in the other rows, the label cell comes first, followed by the 1px and then the 10px
        /// spacer.
        /// </summary>
        private HtmlTableCell __BuildControl__control60()
        {
            return BuildLabelCell(__BuildControlLabel26());
        }

        private HtmlTableCell __BuildControl__control61()
        {
            return BuildSpacerCell("right", "width: 1px");
        }

        private HtmlTableCell __BuildControl__control62()
        {
            return BuildSpacerCell(null, "width: 10px");
        }

        #endregion

        #region Layout Helpers

        /// <summary>
        /// Shared label setup: skin first, then fixed styling, so every field label gets the
        /// "fieldname" class, non-bold 9pt Verdana and the given text and pixel width; for example,
        /// "Candidate per Slot" gets 120px.
        /// </summary>
        private void ConfigureFieldLabel(Label label, string id, string text, int width)
        {
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.CssClass = "fieldname";
            label.Font.Bold = false;
            label.Font.Names = new string[] { "Verdana" };
            label.Font.Size = FontUnit.Point(9);
            label.Text = text;
            label.Width = Unit.Pixel(width);
        }

        /// <summary>
        /// Wraps one control in a right-aligned td, so the label text lines up against the spacer
        /// columns; the content sits between the two indent literals.
        /// </summary>
        private static HtmlTableCell BuildLabelCell(Control content)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Align = "right";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(InnerIndent));
            parser.AddParsedSubObject(content);
            parser.AddParsedSubObject(new LiteralControl(OuterIndent));
            return cell;
        }

        /// <summary>
        /// Builds an empty spacer td holding only whitespace; its width comes from the raw style
        /// string. A null align leaves the align attribute unset, which is how every 10px spacer is
        /// built, while the 1px spacers pass "right".
        /// </summary>
        private static HtmlTableCell BuildSpacerCell(string align, string style)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (align != null)
            {
                cell.Align = align;
            }
            ((IAttributeAccessor)cell).SetAttribute("style", style);
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(OuterIndent));
            return cell;
        }

        /// <summary>
        /// Wraps an input control in a left-aligned td fixed at 158px wide, framed by the same
        /// indent literals as the label cell.
        /// </summary>
        private static HtmlTableCell BuildInputCell(Control content)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Align = "left";
            ((IAttributeAccessor)cell).SetAttribute("style", "width: 158px");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(InnerIndent));
            parser.AddParsedSubObject(content);
            parser.AddParsedSubObject(new LiteralControl(OuterIndent));
            return cell;
        }

        #endregion
    }
}

/*
 * Builds seven rows of a question-entry table. Four rows pair a caption with a multiline answer
 * box (txt_ans_b to txt_ans_e), one pairs a caption with a drop-down for picking the correct
 * option, one holds Literal1 with the Submit and Preview buttons, and a full-width spacer row
 * comes last. Each row method creates an HtmlTableRow and hands its Cells collection to a filler
 * method. The filler adds a top-aligned caption cell, a 6px gap cell and an input cell, in that
 * order. Each leaf builder creates a control, stores it in a page field so other page code can
 * reach it, applies the style sheet skin, then sets its fonts, sizes, tooltips and click handlers.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;


    public partial class onlineexamsystem_new_questionupload_aspx : global::New_Questionupload, System.Web.IHttpHandler {

        /// <summary>
        /// Builds the caption cell of the row for the second answer box: a right-aligned,
        /// top-aligned td whose only non-whitespace child is the Label returned by BuildLabel14.
        /// Top alignment keeps the caption level with the first line of the multiline box beside it
        /// rather than centred against the box's full height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control227() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            @__ctrl.VAlign = "top";
            // The IParserAccessor cast gives access to AddParsedSubObject, which appends children
            // to the cell in call order. The cell renders them in that same order, so the label
            // sits between the two whitespace literals.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            // The whitespace literals reproduce markup indentation in the rendered HTML and add
            // only collapsible whitespace to the cell's content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.Label @__ctrl1;
            // Unlike the other captions in this file, which come from __BuildControl-prefixed
            // builders, this one comes from BuildLabel14; whatever Label it returns becomes this
            // cell's caption.
            @__ctrl1 = this.BuildLabel14();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the narrow gap cell between caption and input in the second-option row. It holds
        /// only whitespace, and its 6px width comes from a raw style attribute written through
        /// IAttributeAccessor, since no Width property is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control228() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 6px");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the multiline box for the second option and publishes it through txt_ans_b
        /// before any property is set, so the field refers to the exact instance placed in the
        /// tree. Calling this builder again would create a new TextBox and repoint the field at it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_ans_b() {

            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txt_ans_b = @__ctrl;

            // ApplyStyleSheetSkin runs before the explicit settings below, so any font, width or
            // mode a style sheet theme skin supplies is overwritten by these lines. Moving this
            // call after them would let the skin's values win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_ans_b";
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            // Font.Names takes an array; this single entry renders as font-family:Verdana with no
            // fallback family.
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            // The size is wrapped twice: Unit(8, Point) is an 8pt length, and FontUnit turns it
            // into a font size, rendered as font-size:8pt.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            // MultiLine makes the box render as a textarea, a taller control that the top-aligned
            // caption cells line up against.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.ToolTip = "Give Second Option ";
            // 189 pixels is the same width given to txt_ans_c, txt_ans_d and txt_ans_e, so the
            // four answer boxes line up in one column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(189, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the left- and top-aligned input cell of the second-option row, wrapping the box
        /// from __BuildControltxt_ans_b between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control229() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.TextBox @__ctrl1;
            // The box is created here, so building this cell is what creates and publishes
            // txt_ans_b; nothing else in this file calls that builder.
            @__ctrl1 = this.__BuildControltxt_ans_b();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills an existing cell collection instead of returning a row, adding caption, gap and
        /// input cells in that order. The Add order is the left-to-right column order, so swapping
        /// calls would move the answer box into the caption column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control226(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control227();
            @__ctrl.Add(@__ctrl2);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control228();
            @__ctrl.Add(@__ctrl3);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control229();
            @__ctrl.Add(@__ctrl4);
        }

        /// <summary>
        /// Creates the second-option row and lets __BuildControl__control226 populate its cells.
        /// The row carries no attributes of its own, so its alignment and sizing come entirely from
        /// its cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control225() {

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            // Passing Cells makes each cell a child of this row as it is added, so the row is
            // complete by the time it is returned.
            this.__BuildControl__control226(@__ctrl.Cells);

            return @__ctrl;
        }

        /// <summary>
        /// Creates the "C)" caption label and publishes it through Label15 before styling it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel15() {

            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label15 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            // The fieldname class is paired with Font.Bold = false. An explicitly set Bold of
            // false renders an inline font-weight:normal, which overrides a bold weight from the
            // class rule.
            @__ctrl.CssClass = "fieldname";
            @__ctrl.Font.Bold = false;
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            // Captions use 9pt, one point larger than the 8pt answer boxes.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Text = "C)";
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the third-option row, shaped like the second-option caption cell but
        /// holding the label from __BuildControlLabel15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control232() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel15();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Gap cell for the third-option row. It is 6px wide by inline style and holds only
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control233() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 6px");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the third answer box and stores it in txt_ans_c. Its settings match txt_ans_b
        /// except for the tooltip, which renders as the box's title attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_ans_c() {

            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txt_ans_c = @__ctrl;

            // The skin is applied first and the explicit properties second, so the values below
            // prevail over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_ans_c";
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.ToolTip = "Give Third Option ";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(189, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Input cell for the third option; building it is what creates txt_ans_c.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control234() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxt_ans_c();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the third-option row's cells in caption, gap, input order, mirroring
        /// __BuildControl__control226 so that every answer-box row keeps the same three-column
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control231(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control232();
            @__ctrl.Add(@__ctrl5);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControl__control233();
            @__ctrl.Add(@__ctrl6);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.__BuildControl__control234();
            @__ctrl.Add(@__ctrl7);
        }

        /// <summary>
        /// Creates the third-option row and delegates its cells to __BuildControl__control231.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control230() {

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            this.__BuildControl__control231(@__ctrl.Cells);

            return @__ctrl;
        }

        /// <summary>
        /// Creates the "D)" caption and stores it in Label16. Its class, weight, family and 9pt
        /// size match the "C)" and "E)" captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel16() {

            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label16 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label16";
            @__ctrl.CssClass = "fieldname";
            // Setting Bold to false explicitly still renders font-weight:normal, overriding a bold
            // fieldname rule.
            @__ctrl.Font.Bold = false;
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Text = "D)";
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the fourth-option row, holding Label16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control237() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel16();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace-only gap cell for the fourth-option row, 6px wide by inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control238() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 6px");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the fourth answer box and stores it in txt_ans_d, with the same 8pt Verdana
        /// font, multiline mode and 189px width as the other boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_ans_d() {

            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txt_ans_d = @__ctrl;

            // Applying the skin before the fixed settings keeps those settings authoritative.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_ans_d";
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.ToolTip = "Give Forth Option";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(189, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Input cell for the fourth option; building it is what creates txt_ans_d.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control239() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxt_ans_d();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the fourth-option row's caption, gap and input cells in column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control236(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.__BuildControl__control237();
            @__ctrl.Add(@__ctrl8);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            @__ctrl9 = this.__BuildControl__control238();
            @__ctrl.Add(@__ctrl9);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.__BuildControl__control239();
            @__ctrl.Add(@__ctrl10);
        }

        /// <summary>
        /// Creates the fourth-option row and fills its cells through __BuildControl__control236.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control235() {

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            this.__BuildControl__control236(@__ctrl.Cells);

            return @__ctrl;
        }

        /// <summary>
        /// Creates the "E)" caption. This fifth caption is published through Label10, so code that
        /// reads or changes it must use that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {

            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label10 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.CssClass = "fieldname";
            @__ctrl.Font.Bold = false;
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Text = "E)";
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the fifth-option row, holding Label10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control242() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace-only gap cell for the fifth-option row, 6px wide by inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control243() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 6px");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the fifth answer box and stores it in txt_ans_e. It is configured like the other
        /// four boxes apart from its tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_ans_e() {

            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txt_ans_e = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_ans_e";
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.ToolTip = "Give Fifth Option";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(189, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Input cell for the fifth option; building it is what creates txt_ans_e.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control244() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxt_ans_e();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the fifth-option row's caption, gap and input cells in column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control241(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;
            @__ctrl11 = this.__BuildControl__control242();
            @__ctrl.Add(@__ctrl11);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl12;
            @__ctrl12 = this.__BuildControl__control243();
            @__ctrl.Add(@__ctrl12);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl13;
            @__ctrl13 = this.__BuildControl__control244();
            @__ctrl.Add(@__ctrl13);
        }

        /// <summary>
        /// Creates the fifth-option row, the last of the four answer-box rows here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control240() {

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            this.__BuildControl__control241(@__ctrl.Cells);

            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for the answer picker and stores it in Label8. Unlike the option
        /// captions, it sets no CssClass, so its look comes only from the skin and the inline font
        /// settings below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {

            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label8 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            // Bold is explicitly false, so font-weight:normal is rendered inline.
            @__ctrl.Font.Bold = false;
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Text = "Select Answer Option";
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the answer-picker row, right- and top-aligned like the option captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control247() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Gap cell for the answer-picker row. Its inline style adds a 19px height and right text
        /// alignment to the usual 6px width, and it holds only whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control248() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 6px; height: 19px; text-align: right");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Placeholder first entry of the answer list. Only Text is set, and a ListItem without a
        /// Value reports its Text as its value, so a form left untouched submits "select option" as
        /// the selected value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control251() {

            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "select option";
            return @__ctrl;
        }

        /// <summary>
        /// Entry for option a; with no Value set, both its text and its value are "a".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control252() {

            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "a";
            return @__ctrl;
        }

        /// <summary>
        /// Entry for option b, whose text and value are both "b"; the entries for c, d and e below
        /// follow the same pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control253() {

            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "b";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control254() {

            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "c";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control255() {

            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "d";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control256() {

            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "e";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the six entries in display order: the placeholder at index 0, then a through e at
        /// indexes 1 to 5. Because the placeholder takes index 0, each letter's index is one more
        /// than its alphabet position; for example, choosing "c" gives SelectedIndex 3 and
        /// SelectedValue "c".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control250(System.Web.UI.WebControls.ListItemCollection @__ctrl) {

            System.Web.UI.WebControls.ListItem @__ctrl14;
            @__ctrl14 = this.__BuildControl__control251();
            @__ctrl.Add(@__ctrl14);


            System.Web.UI.WebControls.ListItem @__ctrl15;
            @__ctrl15 = this.__BuildControl__control252();
            @__ctrl.Add(@__ctrl15);


            System.Web.UI.WebControls.ListItem @__ctrl16;
            @__ctrl16 = this.__BuildControl__control253();
            @__ctrl.Add(@__ctrl16);


            System.Web.UI.WebControls.ListItem @__ctrl17;
            @__ctrl17 = this.__BuildControl__control254();
            @__ctrl.Add(@__ctrl17);


            System.Web.UI.WebControls.ListItem @__ctrl18;
            @__ctrl18 = this.__BuildControl__control255();
            @__ctrl.Add(@__ctrl18);


            System.Web.UI.WebControls.ListItem @__ctrl19;
            @__ctrl19 = this.__BuildControl__control256();
            @__ctrl.Add(@__ctrl19);
        }

        /// <summary>
        /// Creates the correct-answer drop-down, stores it in ddl_answer, and styles it before
        /// filling its Items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_answer() {

            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddl_answer = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_answer";
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.ToolTip = "Select Correct Answer Option";
            // 144px wide, narrower than the 189px answer boxes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(144, System.Web.UI.WebControls.UnitType.Pixel);

            // The list gets no explicit selection, so a DropDownList with items reports index 0,
            // the placeholder, as selected until the user picks another entry.
            this.__BuildControl__control250(@__ctrl.Items);

            return @__ctrl;
        }

        /// <summary>
        /// Input cell for the answer-picker row. It is left-aligned and, unlike the answer-box
        /// input cells, sets no vertical alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control249() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddl_answer();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the picker row's caption, gap and drop-down cells in column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control246(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl20;
            @__ctrl20 = this.__BuildControl__control247();
            @__ctrl.Add(@__ctrl20);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl21;
            @__ctrl21 = this.__BuildControl__control248();
            @__ctrl.Add(@__ctrl21);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl22;
            @__ctrl22 = this.__BuildControl__control249();
            @__ctrl.Add(@__ctrl22);
        }

        /// <summary>
        /// Creates the answer-picker row and fills its cells through __BuildControl__control246.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control245() {

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            this.__BuildControl__control246(@__ctrl.Cells);

            return @__ctrl;
        }

        /// <summary>
        /// Creates Literal1 and stores it in a field. Only its ID is set, so it renders nothing
        /// until its Text is assigned, and a Literal emits that text with no surrounding tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1() {

            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

            this.Literal1 = @__ctrl;

            @__ctrl.ID = "Literal1";
            return @__ctrl;
        }

        /// <summary>
        /// First cell of the button row, left-aligned and holding Literal1, so any text later put
        /// into the literal appears in the caption column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control259() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Middle cell of the button row. It holds only whitespace and gets a 6px width and a 48px
        /// height from an inline style, so the row is at least 48px tall.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control260() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 6px; height: 48px; text-align: right");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Submit button, stores it in btn_Submit, and subscribes btn_Submit_Click to
        /// its Click event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_Submit() {

            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            this.btn_Submit = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_Submit";
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            // The 7pt bold text is smaller than the 9pt captions.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(7, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Text = "Submit";
            @__ctrl.ToolTip = "Click Here To Submit Question";
            // With the handler subscribed, a postback raised by this button runs btn_Submit_Click.
            @__ctrl.Click += new System.EventHandler(this.btn_Submit_Click);

            return @__ctrl;
        }

        /// <summary>
        /// Creates the Preview button, stores it in lk_preview, and subscribes lk_preview_Click to
        /// its Click event. Because it is a Button, it renders as a submit input and posts the form
        /// just as Submit does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControllk_preview() {

            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            this.lk_preview = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lk_preview";
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__fontInfo;
            @__fontInfo = @__ctrl.Font;
            string[] @__propertyFontValue = new string[]{
                "Verdana"};
            @__fontInfo.Names = @__propertyFontValue;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(7, System.Web.UI.WebControls.UnitType.Point));
            // Underline is explicitly false, so text-decoration:none is rendered inline.
            @__ctrl.Font.Underline = false;
            @__ctrl.Text = "Preview";
            @__ctrl.ToolTip = "Click Here To shoe Preview Question";
            // A fixed 65px width is set for Preview, while Submit has no width and sizes to its
            // text.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.lk_preview_Click);

            return @__ctrl;
        }

        /// <summary>
        /// Third cell of the button row, holding Submit followed by Preview.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control261() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // ColSpan 1 is the single-column span, so this cell occupies only the input column.
            @__ctrl.ColSpan = 1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtn_Submit();
            @__parser.AddParsedSubObject(@__ctrl1);


            // The whitespace literal between the two buttons renders as a space, which is the only
            // gap separating them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              "));


            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControllk_preview();
            @__parser.AddParsedSubObject(@__ctrl2);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                          "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the button row's Literal1 cell, gap cell and button cell in column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control258(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl23;
            @__ctrl23 = this.__BuildControl__control259();
            @__ctrl.Add(@__ctrl23);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl24;
            @__ctrl24 = this.__BuildControl__control260();
            @__ctrl.Add(@__ctrl24);


            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl25;
            @__ctrl25 = this.__BuildControl__control261();
            @__ctrl.Add(@__ctrl25);
        }

        /// <summary>
        /// Creates the button row and fills its cells through __BuildControl__control258.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control257() {

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            this.__BuildControl__control258(@__ctrl.Cells);

            return @__ctrl;
        }

        /// <summary>
        /// Builds one centred cell with a 16px height that spans all three columns used by the rows
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control264() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "center";
            @__ctrl.ColSpan = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 16px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            // The &nbsp; gives the cell content, so it is not empty and holds its 16px height.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                              &nbsp;"));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the one spanning cell; with ColSpan 3, this single cell covers the full row width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control263(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl26;
            @__ctrl26 = this.__BuildControl__control264();
            @__ctrl.Add(@__ctrl26);
        }

        /// <summary>
        /// Creates the spacer row, the only row here with one cell instead of three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control262() {

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            this.__BuildControl__control263(@__ctrl.Cells);

            return @__ctrl;
        }
    }
}

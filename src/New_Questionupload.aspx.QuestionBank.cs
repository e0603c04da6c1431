/*
 * Handles the form's next button. It saves an uploaded question image, then inserts the question,
 * its four options and their correct-answer flags through SM_Settings.InsertQuestion. Finally it
 * shows the next question number as the row count of tblquestionbank plus one.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class New_Questionupload : System.Web.UI.Page
{
    protected void button_next_Click(object sender, EventArgs e)
    {
        SqlConnection conn = new SqlConnection(this.conn);
        // The image is kept in image/ under its client file name, the name saved with the question.
        if (FileUpload_ques_image.HasFile)
            FileUpload_ques_image.SaveAs(Server.MapPath("image\\") + FileUpload_ques_image.FileName);
        // The skill comes from converting the drop-down's SelectedValue to an integer; the file
        // name is passed whether or not a file was uploaded.
        SM_Settings.InsertQuestion(0, Convert.ToInt32(ddl_select_skill.SelectedValue), 
            txt_question_text.Text,
            FileUpload_ques_image.FileName,
            txt_ans_a.Text, txt_ans_b.Text, txt_ans_c.Text, txt_ans_d.Text, chbk_correct_ans_a.Checked, chbk_correct_ans_b.Checked,
            chbk_correct_ans_c.Checked, chbk_correct_ans_d.Checked);

        int res;
        string str = "select count(*) from tblquestionbank";
        SqlCommand command1 = new SqlCommand(str, conn);
        // The connection is opened only for this count, after the insert, and closed once the
        // label is set.
        conn.Open();
        res = (int)command1.ExecuteScalar();
        // The count includes the question just inserted; for example, 41 rows displays 42.
        res = res + 1;
        lbl_question_no.Text = res.ToString();
        conn.Close();
    }
}

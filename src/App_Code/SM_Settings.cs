using System.Data.SqlClient;

/// <summary>
/// Settings-side data calls of the question bank.
/// </summary>
public class SM_Settings
{
    /// <summary>
    /// Stores one question of the bank with its four answers and which of them are correct;
    /// returns the number of rows stored.
    /// </summary>
    public static int InsertQuestion(int questionId, int skillId, string question, string image,
        string ansA, string ansB, string ansC, string ansD, bool correctA, bool correctB, bool correctC, bool correctD)
    {
        using (SqlConnection conn = new SqlConnection(NORROZA.GlobalConnection.common()))
        {
            SqlCommand cmd = new SqlCommand("insert into tblquestionbank (Question_id, Skill_id, Question, Question_image, Ans_a, Ans_b, Ans_c, Ans_d, Correct_a, Correct_b, Correct_c, Correct_d) values (@questionId, @skillId, @question, @image, @ansA, @ansB, @ansC, @ansD, @correctA, @correctB, @correctC, @correctD)", conn);
            cmd.Parameters.AddWithValue("@questionId", questionId);
            cmd.Parameters.AddWithValue("@skillId", skillId);
            cmd.Parameters.AddWithValue("@question", question);
            cmd.Parameters.AddWithValue("@image", image);
            cmd.Parameters.AddWithValue("@ansA", ansA);
            cmd.Parameters.AddWithValue("@ansB", ansB);
            cmd.Parameters.AddWithValue("@ansC", ansC);
            cmd.Parameters.AddWithValue("@ansD", ansD);
            cmd.Parameters.AddWithValue("@correctA", correctA);
            cmd.Parameters.AddWithValue("@correctB", correctB);
            cmd.Parameters.AddWithValue("@correctC", correctC);
            cmd.Parameters.AddWithValue("@correctD", correctD);
            conn.Open();
            return cmd.ExecuteNonQuery();
        }
    }
}

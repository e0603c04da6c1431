using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;

/// <summary>
/// Shared database helpers of the staff pages: one connection per page, opened on first use and
/// closed when the page unloads.
/// </summary>
public class CommanFuction
{
    public readonly CommonConnection osql = new CommonConnection();
    string[] signInValues;

    /// <summary>Returns the first value of a column of a table, or "" where it has no row.</summary>
    public string fetchdata_from_column_select(string column, string table)
    {
        return Convert.ToString(new SqlCommand("select " + column + " from " + table, osql.conn).ExecuteScalar());
    }

    /// <summary>Returns the first value of a column for the rows whose whereColumn equals value.</summary>
    public string fetchdata_from_column_select(string column, string table, string whereColumn, string value)
    {
        SqlCommand cmd = new SqlCommand("select " + column + " from " + table + " where " + whereColumn + " = @value", osql.conn);
        cmd.Parameters.AddWithValue("@value", value);
        return Convert.ToString(cmd.ExecuteScalar());
    }

    /// <summary>
    /// The staff sign-in leaves its values in Session["logtest"] as rights|empcode|logtest|captcha|name;
    /// they are read once, so the caller may overwrite Session["logtest"] with one of them.
    /// </summary>
    public string splitFunction(int index)
    {
        if (signInValues == null)
            signInValues = Convert.ToString(HttpContext.Current.Session["logtest"]).Split('|');
        return signInValues[index];
    }
}

public class CommonConnection
{
    SqlConnection connection;

    public SqlConnection conn
    {
        get
        {
            if (connection == null)
            {
                connection = new SqlConnection(NORROZA.GlobalConnection.common());
                connection.Open();
                Page page = HttpContext.Current.Handler as Page;
                if (page != null)
                    page.Unload += delegate { connection.Close(); };
            }
            return connection;
        }
    }
}

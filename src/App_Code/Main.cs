/*
 * Checks a login by looking up account rows whose username and password both equal the given
 * values, using a SQLite database from the "gm" connection string; a returned table with no rows
 * means no match.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public class Main
{
    public DataTable gmologinform(PropertiesLayer variables)
    {
        DataTable table = new DataTable();
        using (SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["gm"].ConnectionString))
        using (SqliteDataAdapter adapter = new SqliteDataAdapter("SELECT username, password FROM accounts WHERE username = @username AND password = @password", connection))
        {
            adapter.SelectCommand.Parameters.AddWithValue("@username", variables.username);
            adapter.SelectCommand.Parameters.AddWithValue("@password", variables.password);
            // Fill opens and closes the connection itself, so no explicit Open is needed before
            // disposal.
            adapter.Fill(table);
        }
        return table;
    }
}

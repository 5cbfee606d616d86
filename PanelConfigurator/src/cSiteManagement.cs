using System.Data.SQLite;

namespace PanelConfigurator
{
    /// <summary>
    /// Row helper of the SiteManagement table.
    /// </summary>
    public class cSiteManagement
    {
        /// <summary>
        /// Deletes one site and its texts in Languages, on the caller's command and transaction.
        /// </summary>
        public static void delete(SQLiteCommand command, int id)
        {
            command.Parameters.Clear();
            command.CommandText = "SELECT LangId FROM SiteManagement WHERE Id=@Id";
            command.Parameters.AddWithValue("@Id", id);
            object result = command.ExecuteScalar();

            cLanguage.delete(command, result);

            command.CommandText = "DELETE FROM SiteManagement WHERE Id=@Id";
            command.ExecuteNonQuery();
        }
    }
}

using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Code;

namespace PanelConfigurator.Services
{
    /// <summary>
    /// Edits the per-language texts of one item: the Languages rows sharing one ItemId, one grid
    /// row per application language. Tag holds the ItemId shown, 0 for none.
    /// </summary>
    public class LanguageTable : UserControl
    {
        private DataGridView dgvLang;

        public LanguageTable()
        {
            dgvLang = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                BackgroundColor = Color.WhiteSmoke,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            dgvLang.Columns.Add("Language", myFunc._("Language"));
            dgvLang.Columns.Add("Value", myFunc._("Value"));
            dgvLang.Columns[0].ReadOnly = true;
            dgvLang.Columns[0].FillWeight = 25;
            foreach (string lang in Translations.GetAppLanguages(null))
                dgvLang.Rows.Add(lang, "");
            Controls.Add(dgvLang);
            Tag = 0;
        }

        /// <summary>Empties every text; the next save starts a new item.</summary>
        public void Clear()
        {
            foreach (DataGridViewRow row in dgvLang.Rows)
                row.Cells[1].Value = "";
            Tag = 0;
        }

        /// <summary>Shows the texts of the item langId.</summary>
        public void Display(string langId)
        {
            Clear();
            Tag = myFunc.getNumeric(langId);
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT Language, Value FROM Languages WHERE ItemId=@ItemId", conn))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@ItemId", Tag);
                adapter.Fill(dt);
            }
            foreach (DataRow dr in dt.Rows)
                foreach (DataGridViewRow row in dgvLang.Rows)
                    if (row.Cells[0].Value.ToString() == dr["Language"].ToString())
                        row.Cells[1].Value = dr["Value"].ToString();
        }

        /// <summary>
        /// Writes the texts under itemId on the caller's command and transaction, replacing the
        /// old ones. With every text empty, defaultText is stored under "tr".
        /// </summary>
        public int Save(SQLiteCommand command, int itemId, string defaultText)
        {
            dgvLang.EndEdit();
            command.Parameters.Clear();
            command.CommandText = "DELETE FROM Languages WHERE ItemId=@ItemId";
            command.Parameters.AddWithValue("@ItemId", itemId);
            command.ExecuteNonQuery();
            bool any = false;
            foreach (DataGridViewRow row in dgvLang.Rows)
            {
                string value = row.Cells[1].Value?.ToString() ?? "";
                if (value == "")
                    continue;
                any = true;
                command.Parameters.Clear();
                cLanguage.save(command, itemId, row.Cells[0].Value.ToString(), value);
            }
            if (!any)
            {
                command.Parameters.Clear();
                cLanguage.save(command, itemId, "tr", defaultText);
            }
            Tag = itemId;
            return itemId;
        }

        /// <summary>
        /// Saves on a connection of its own. An itemId below 1 saves under the item shown, or
        /// under a new ItemId (the largest one plus 1) when none is shown. Returns the ItemId.
        /// </summary>
        public int Save(int itemId, string defaultText)
        {
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();
                SQLiteTransaction transaction = conn.BeginTransaction();
                SQLiteCommand command = conn.CreateCommand();
                command.Transaction = transaction;
                if (itemId < 1)
                    itemId = myFunc.getNumeric(Tag.ToString());
                if (itemId < 1)
                {
                    command.CommandText = "SELECT IFNULL(MAX(ItemId), 0) + 1 FROM Languages";
                    itemId = myFunc.getNumeric(command.ExecuteScalar().ToString());
                }
                Save(command, itemId, defaultText);
                transaction.Commit();
            }
            return itemId;
        }

        /// <summary>Deletes the texts of the item langId on the caller's command.</summary>
        public void Delete(SQLiteCommand command, int langId)
        {
            command.Parameters.Clear();
            cLanguage.delete(command, langId);
        }

        /// <summary>
        /// Sets column of the rows of table whose langColumn is itemId to the item's text in the
        /// program's language, when it has one.
        /// </summary>
        public void UpdateValues(string column, string table, string langColumn, int itemId)
        {
            var command = new SQLiteCommand("UPDATE " + table + " SET " + column + " = (SELECT Value FROM Languages WHERE ItemId=@ItemId AND Language=@Language LIMIT 1) " +
                "WHERE " + langColumn + "=@ItemId AND EXISTS (SELECT 1 FROM Languages WHERE ItemId=@ItemId AND Language=@Language AND Value <> '')");
            command.Parameters.AddWithValue("@ItemId", itemId);
            command.Parameters.AddWithValue("@Language", Properties.Settings.Default.SelectedLanguage);
            myDefs.dbResidence.ExplicitNonQuery(command);
        }
    }
}

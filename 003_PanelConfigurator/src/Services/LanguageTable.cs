using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using PanelConfigurator.Enums;

namespace PanelConfigurator.Services
{
    /// <summary>
    /// Edits the per-language texts of one item: the Languages rows sharing an ItemId, one text
    /// box per language.
    /// </summary>
    public class LanguageTable : UserControl
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel();

        public LanguageTable()
        {
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.AutoScroll = true;
            foreach (LanguageEnum l in Enum.GetValues(typeof(LanguageEnum)))
            {
                table.Controls.Add(new Label { Text = l.ToString(), AutoSize = true });
                table.Controls.Add(new TextBox { Name = l.ToString(), Width = 300 });
            }
            Controls.Add(table);
        }

        public void Clear()
        {
            foreach (Control c in table.Controls)
                if (c is TextBox) c.Text = "";
        }

        /// <summary>
        /// Shows the texts stored under the given ItemId.
        /// </summary>
        public void Display(string itemId)
        {
            Clear();
            using (SQLiteCommand cmd = myDefs.dbResidence.getConnection().CreateCommand())
            {
                cmd.CommandText = "SELECT Language, Value FROM Languages WHERE ItemId=@ItemId";
                cmd.Parameters.AddWithValue("@ItemId", myFunc.getNumeric(itemId));
                DataTable dt = new DataTable();
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd)) da.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    Control[] box = table.Controls.Find(dr["Language"].ToString(), false);
                    if (box.Length > 0) box[0].Text = dr["Value"].ToString();
                }
            }
        }

        /// <summary>
        /// Rewrites the item's rows through the caller's command and transaction; an empty box
        /// takes defaultText.
        /// </summary>
        public int Save(SQLiteCommand cmd, int itemId, string defaultText)
        {
            Delete(cmd, itemId);
            foreach (Control c in table.Controls)
            {
                if (!(c is TextBox)) continue;
                cmd.Parameters.Clear();
                cmd.CommandText = "INSERT INTO Languages (ItemId, Language, Value, Code) VALUES (@ItemId, @Language, @Value, @Language)";
                cmd.Parameters.AddWithValue("@ItemId", itemId);
                cmd.Parameters.AddWithValue("@Language", c.Name);
                cmd.Parameters.AddWithValue("@Value", c.Text.Length > 0 ? c.Text : defaultText);
                cmd.ExecuteNonQuery();
            }
            return itemId;
        }

        public void Delete(SQLiteCommand cmd, int itemId)
        {
            cmd.Parameters.Clear();
            cmd.CommandText = "DELETE FROM Languages WHERE ItemId=@ItemId";
            cmd.Parameters.AddWithValue("@ItemId", itemId);
            cmd.ExecuteNonQuery();
        }
    }
}

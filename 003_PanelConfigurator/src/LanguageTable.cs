using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using PanelConfigurator.Code;

namespace PanelConfigurator
{
    /// <summary>
    /// Edits the per-language texts of one item: the Languages rows sharing an ItemId, which the
    /// item keeps in its LangId column. Tag holds that ItemId ("0" for a new item).
    /// </summary>
    public class LanguageTable : UserControl
    {
        private readonly DataGridView dgvLanguages = new DataGridView();

        public LanguageTable()
        {
            dgvLanguages.Dock = DockStyle.Fill;
            dgvLanguages.AllowUserToAddRows = false;
            dgvLanguages.AllowUserToDeleteRows = false;
            dgvLanguages.RowHeadersVisible = false;
            dgvLanguages.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLanguages.Columns.Add("Language", Langs.LanguageString.Language);
            dgvLanguages.Columns.Add("Value", Langs.LanguageString.Name);
            dgvLanguages.Columns[0].ReadOnly = true;
            dgvLanguages.Columns[0].FillWeight = 25;
            foreach (string lang in Translations.GetAppLanguages(null))
                dgvLanguages.Rows.Add(lang, "");
            Controls.Add(dgvLanguages);
            Tag = "0";
        }

        public void Clear()
        {
            foreach (DataGridViewRow row in dgvLanguages.Rows)
                row.Cells[1].Value = "";
        }

        /// <summary>
        /// Shows the texts stored under the given ItemId.
        /// </summary>
        public void Display(string itemId)
        {
            Clear();
            Tag = itemId;
            Dictionary<string, string> texts = new Translations(myDefs.dbResidence.getConnection()).GetTranslations(myFunc.getNumeric(itemId));
            foreach (DataGridViewRow row in dgvLanguages.Rows)
                if (texts.TryGetValue(row.Cells[0].Value.ToString(), out string text))
                    row.Cells[1].Value = text;
        }

        /// <summary>
        /// Writes the texts inside the caller's transaction. An ItemId below 1 takes the next free
        /// one. Returns the ItemId, to be stored in the item's LangId.
        /// </summary>
        public int Save(SQLiteCommand command, int itemId, string defaultText)
        {
            dgvLanguages.EndEdit();
            command.Parameters.Clear();
            if (itemId < 1)
            {
                command.CommandText = "SELECT IFNULL(MAX(ItemId),0)+1 FROM Languages";
                itemId = Convert.ToInt32(command.ExecuteScalar());
            }
            Dictionary<string, string> texts = new Dictionary<string, string>();
            foreach (DataGridViewRow row in dgvLanguages.Rows)
                texts[row.Cells[0].Value.ToString()] = row.Cells[1].Value?.ToString() ?? "";
            new Translations(command.Connection).SetTranslations(itemId, defaultText, texts);
            Tag = itemId.ToString();
            return itemId;
        }

        /// <summary>
        /// Sets table.column to the text of the first language (tr) on the rows whose keyColumn
        /// is itemId; nothing when that text is empty.
        /// </summary>
        public void UpdateValues(string column, string table, string keyColumn, int itemId)
        {
            string text = dgvLanguages.Rows[0].Cells[1].Value?.ToString();
            if (itemId < 1 || string.IsNullOrEmpty(text))
                return;
            SQLiteCommand command = new SQLiteCommand("UPDATE " + table + " SET " + column + "=@Value WHERE " + keyColumn + "=@ItemId");
            command.Parameters.AddWithValue("@Value", text);
            command.Parameters.AddWithValue("@ItemId", itemId);
            myDefs.dbResidence.ExplicitNonQuery(command);
        }
    }
}

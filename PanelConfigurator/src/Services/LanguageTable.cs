using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator.Services
{
    /// <summary>
    /// Edits the translations of one item's name: one text box per language, each a row of the
    /// Languages table (ItemId, Language, Value). A box left empty is saved with the default text.
    /// </summary>
    public class LanguageTable : UserControl
    {
        /// <summary>The language codes of the boxes txtLocationName1 to txtLocationName11, in order.</summary>
        public static readonly string[] Codes = { "tr", "en", "ar", "ru", "az", "es", "de", "fr", "kk", "tk", "fa" };

        public TextBox txtLocationName1, txtLocationName2, txtLocationName3, txtLocationName4, txtLocationName5, txtLocationName6,
            txtLocationName7, txtLocationName8, txtLocationName9, txtLocationName10, txtLocationName11;

        public LanguageTable()
        {
            string[] names = { LanguageString.Turkish, LanguageString.English, LanguageString.Arabic, LanguageString.Russian, LanguageString.Azerb,
                LanguageString.Spanish, LanguageString.German, LanguageString.French, LanguageString.Kazakh, LanguageString.Turkmen, LanguageString.Persian };
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = Codes.Length + 1, AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            TextBox[] boxes = new TextBox[Codes.Length];
            for (int i = 0; i < Codes.Length; i++)
            {
                boxes[i] = new TextBox { Name = "txtLocationName" + (i + 1), Tag = Codes[i], Dock = DockStyle.Fill };
                table.Controls.Add(new Label { Text = names[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(boxes[i], 1, i);
            }
            txtLocationName1 = boxes[0]; txtLocationName2 = boxes[1]; txtLocationName3 = boxes[2]; txtLocationName4 = boxes[3];
            txtLocationName5 = boxes[4]; txtLocationName6 = boxes[5]; txtLocationName7 = boxes[6]; txtLocationName8 = boxes[7];
            txtLocationName9 = boxes[8]; txtLocationName10 = boxes[9]; txtLocationName11 = boxes[10];
            Controls.Add(table);
            Size = new System.Drawing.Size(360, 340);
        }

        private TextBox[] Boxes
        {
            get { return new[] { txtLocationName1, txtLocationName2, txtLocationName3, txtLocationName4, txtLocationName5, txtLocationName6,
                txtLocationName7, txtLocationName8, txtLocationName9, txtLocationName10, txtLocationName11 }; }
        }

        public void Clear()
        {
            foreach (TextBox box in Boxes)
                box.Text = "";
        }

        /// <summary>Shows the translations saved under this language item id.</summary>
        public void Display(string itemId)
        {
            Clear();
            Tag = itemId;
            DataTable dt = myDefs.dbResidence.dtfill("SELECT Language, Value FROM Languages WHERE ItemId=" + myFunc.getNumeric(itemId));
            foreach (DataRow row in dt.Rows)
                foreach (TextBox box in Boxes)
                    if (box.Tag.ToString() == row["Language"].ToString())
                        box.Text = row["Value"].ToString();
        }

        /// <summary>
        /// Replaces the translations of itemId with the boxes' texts, an empty box taking
        /// defaultText. Runs on the caller's command, so it joins the caller's transaction.
        /// An itemId below 1 saves under the item shown, or under a new ItemId (the largest one
        /// plus 1) when none is shown. Returns the ItemId, which callers keep as the item's LangId.
        /// </summary>
        public int Save(SQLiteCommand command, int itemId, string defaultText)
        {
            if (itemId < 1)
                itemId = myFunc.getNumeric(Tag?.ToString());
            if (itemId < 1)
            {
                command.CommandText = "SELECT IFNULL(MAX(ItemId), 0) + 1 FROM Languages";
                itemId = myFunc.getNumeric(command.ExecuteScalar().ToString());
            }
            Delete(command, itemId);
            foreach (TextBox box in Boxes)
            {
                command.Parameters.Clear();
                cLanguage.save(command, itemId, box.Tag.ToString(), box.Text == "" ? defaultText : box.Text);
            }
            command.Parameters.Clear();
            return itemId;
        }

        /// <summary>Saves on a connection of its own, as Save above. Returns the ItemId.</summary>
        public int Save(int itemId, string defaultText)
        {
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();
                SQLiteTransaction transaction = conn.BeginTransaction();
                SQLiteCommand command = conn.CreateCommand();
                command.Transaction = transaction;
                itemId = Save(command, itemId, defaultText);
                transaction.Commit();
            }
            return itemId;
        }

        public void Delete(SQLiteCommand command, int itemId)
        {
            command.Parameters.Clear();
            command.CommandText = "DELETE FROM Languages WHERE ItemId=@ItemId";
            command.Parameters.AddWithValue("@ItemId", itemId);
            command.ExecuteNonQuery();
            command.Parameters.Clear();
        }

        /// <summary>Deletes the translations of a device, found through the device's LangId.</summary>
        public void DeleteDeviceLang(SQLiteCommand command, int deviceId)
        {
            command.Parameters.Clear();
            command.CommandText = "DELETE FROM Languages WHERE ItemId = (SELECT LangId FROM Devices WHERE Id=@Id)";
            command.Parameters.AddWithValue("@Id", deviceId);
            command.ExecuteNonQuery();
            command.Parameters.Clear();
        }

        /// <summary>
        /// Writes table.column of the row whose keyColumn is itemId into the translation of the
        /// program's selected language, so the name typed on the form wins there.
        /// </summary>
        public void UpdateValues(string column, string table, string keyColumn, int itemId)
        {
            string language = string.IsNullOrEmpty(Properties.Settings.Default.SelectedLanguage) ? "en" : Properties.Settings.Default.SelectedLanguage;
            using (var connection = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "UPDATE Languages SET Value = (SELECT " + column + " FROM " + table + " WHERE " + keyColumn + "=@ItemId LIMIT 1) "
                    + "WHERE ItemId=@ItemId AND Language=@Language AND EXISTS (SELECT 1 FROM " + table + " WHERE " + keyColumn + "=@ItemId)";
                command.Parameters.AddWithValue("@ItemId", itemId);
                command.Parameters.AddWithValue("@Language", language);
                command.ExecuteNonQuery();
            }
        }
    }
}

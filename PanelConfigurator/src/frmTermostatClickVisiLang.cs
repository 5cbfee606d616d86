/*
 * Edits whether one room controller area of a thermostat is shown and clickable, and its caption
 * in two languages. The constructor picks the area's thermostat keys and reads their current
 * values through the cTermostat getters. The set point and room temperature areas have no
 * clickable key, so clickableKey stays null and that box is hidden. The caption is read from the
 * Languages rows of langId. Save writes the keys and the caption rows in one transaction,
 * allocating a new ItemId when the area has none, and closes with OK.
 */
using PanelConfigurator.Langs;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// Whether one area of the panel's room controller screen is shown, whether it can be
    /// clicked, and its caption in Turkish and English. The area is a
    /// TermostatReferances.TermostatVisualLanguageType: 1 general (process) modes, 2 thermostat
    /// (special) modes, 3 set point, 4 room temperature; only the two mode areas have a clickable
    /// key. The caption is a Languages item whose ItemId the LangId key holds.
    /// </summary>
    public class frmTermostatClickVisiLang : Form
    {
        public nortalio.controls.itFormPanel itFormPanel1;
        private CheckBox chkVisible;
        private CheckBox chkClickable;
        private TextBox txtTr;
        private TextBox txtEn;
        private Button btnSave;
        private Button btnBack;

        private cTermostat termostat;
        private string visibilityKey, langIdKey, clickableKey;
        private int langId;

        public frmTermostatClickVisiLang(cTermostat termostat, int area)
        {
            this.termostat = termostat;
            InitializeComponent();
            // clickable starts as null because only the two mode areas assign it.
            string visibility, clickable = null;
            if (area == (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_GENERAL_MODES_VISUAL_LANGUAGE)
            {
                visibilityKey = TermostatReferances.PROCESS_MODE_VISIBILITY;
                langIdKey = TermostatReferances.PROCESS_TEMPERATURE_LANG_ID;
                clickableKey = TermostatReferances.PROCESS_TEMPERATURE_CLICKABLE;
                visibility = termostat.GetProcessModeVisibility();
                langId = myFunc.getNumeric(termostat.GetProcessModeLangId());
                clickable = termostat.GetProcessModeClickable();
            }
            else if (area == (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_MODES_VISUAL_LANGUAGE)
            {
                visibilityKey = TermostatReferances.SPECIAL_MODE_VISIBILITY;
                langIdKey = TermostatReferances.SPECIAL_MODE_LANG_ID;
                clickableKey = TermostatReferances.SPECIAL_MODE_CLICKABLE;
                visibility = termostat.GetSpecialModeVisibility();
                langId = myFunc.getNumeric(termostat.GetSpecialModeLangId());
                clickable = termostat.GetSpecialModeClickable();
            }
            else if (area == (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_SET_POINT_VISUAL_LANGUAGE)
            {
                visibilityKey = TermostatReferances.SETPOINT_TEMPERATURE_VISIBILITY;
                langIdKey = TermostatReferances.SETPOINT_TEMPERATURE_LANG_ID;
                visibility = termostat.GetSetPointTemperatureVisibility();
                langId = myFunc.getNumeric(termostat.GetSetPointTemperatureLangId());
            }
            else
            {
                // Any other area value falls here and is treated as room temperature.
                visibilityKey = TermostatReferances.ROOM_TEMPERATURE_VISIBILITY;
                langIdKey = TermostatReferances.ROOM_TEMPERATURE_LANG_ID;
                visibility = termostat.GetRoomTemperatureVisibility();
                langId = myFunc.getNumeric(termostat.GetRoomTemperatureLangId());
            }
            itFormPanel1.Text = visibilityKey.Replace("Visibility", "");
            // A key never saved reads as shown and clickable.
            chkVisible.Checked = visibility != "0";
            // For areas without a clickable key, clickable is null, which is not "0". The hidden
            // box is therefore checked, but Save never writes it.
            chkClickable.Checked = clickable != "0";
            chkClickable.Visible = clickableKey != null;
            // Rows in other languages are ignored, and with no rows both boxes stay empty.
            foreach (DataRow row in myDefs.dbResidence.dtfill("SELECT Language, Value FROM Languages WHERE ItemId=" + langId).Rows)
            {
                if (row["Language"].ToString() == "tr") txtTr.Text = row["Value"].ToString();
                if (row["Language"].ToString() == "en") txtEn.Text = row["Value"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();
                // Every parameter and language write below runs on this transaction, and the
                // commit comes only after all of them have run.
                SQLiteTransaction trans = conn.BeginTransaction();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.Transaction = trans;
                termostat.saveParameter(cmd, visibilityKey, chkVisible.Checked ? "1" : "0");
                if (clickableKey != null)
                {
                    // The one command is reused, so the previous call's parameters are cleared
                    // before each next call.
                    cmd.Parameters.Clear();
                    termostat.saveParameter(cmd, clickableKey, chkClickable.Checked ? "1" : "0");
                }
                if (langId == 0)
                {
                    // A new ItemId is one more than the largest in Languages: 42 when the highest
                    // is 41, or 1 on an empty table. It is read inside the transaction, so it sees
                    // the same data the writes go to.
                    cmd.CommandText = "SELECT IFNULL(MAX(ItemId), 0) + 1 FROM Languages";
                    langId = myFunc.getNumeric(cmd.ExecuteScalar());
                }
                cmd.Parameters.Clear();
                // The id's rows are removed through cLanguage.delete before the tr and en rows are
                // written again.
                cLanguage.delete(cmd, langId);
                cmd.Parameters.Clear();
                cLanguage.save(cmd, langId, "tr", txtTr.Text);
                cmd.Parameters.Clear();
                cLanguage.save(cmd, langId, "en", txtEn.Text);
                cmd.Parameters.Clear();
                // The id is stored under the area's key last, so a newly allocated langId is
                // linked only together with its rows.
                termostat.saveParameter(cmd, langIdKey, langId.ToString());
                trans.Commit();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without saving. Return saves and still passes the key on to the base
            // handler.
            if (keyData == Keys.Escape) { Close(); return true; }
            if (keyData == Keys.Return) btnSave.PerformClick();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            itFormPanel1 = new nortalio.controls.itFormPanel { Dock = DockStyle.Fill, ShowCloseButton = false };
            chkVisible = new CheckBox { Text = LanguageString.Visibility, Location = new Point(10, 40), AutoSize = true };
            chkClickable = new CheckBox { Text = myFunc._("Clickable"), Location = new Point(200, 40), AutoSize = true };
            var lblTr = new Label { Text = "tr", Location = new Point(10, 73), AutoSize = true };
            txtTr = new TextBox { Location = new Point(50, 70), Size = new Size(330, 20) };
            var lblEn = new Label { Text = "en", Location = new Point(10, 103), AutoSize = true };
            txtEn = new TextBox { Location = new Point(50, 100), Size = new Size(330, 20) };
            btnSave = new Button { Text = LanguageString.SaveEnter, Location = new Point(170, 140), Size = new Size(100, 28) };
            btnBack = new Button { Text = LanguageString.BackEsc, Location = new Point(280, 140), Size = new Size(100, 28) };
            btnSave.Click += btnSave_Click;
            btnBack.Click += (s, e) => Close();
            itFormPanel1.Controls.AddRange(new Control[] { chkVisible, chkClickable, lblTr, txtTr, lblEn, txtEn, btnSave, btnBack });
            ClientSize = new Size(400, 180);
            Controls.Add(itFormPanel1);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            Text = "frmTermostatClickVisiLang";
        }
    }
}

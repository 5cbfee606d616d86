/*
 * Lists and edits the command line jobs of one thermostat job type. The constructor picks the key
 * of the type and reads the Jobs row id it holds, or 0 when there is none. fillJobs then shows
 * each Job that the row's JSON list names, in list order. New, within one transaction, creates the
 * Jobs row and stores its id under the key when needed, inserts the Job and appends its id. Delete
 * drops the selected id from the list and deletes that Job row. Both refresh the view afterwards.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Langs;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// The jobs a thermostat runs when heating or cooling goes on or off. The thermostat key of the
    /// job type (ActionJobHeating, ActionJobCloseHeating, ActionJobCooling, ActionJobCloseCooling)
    /// holds the id of a Jobs row, whose Value is the JSON list of Job ids; the row is made with
    /// the first job. A new job is a command line job (Job type 2).
    /// </summary>
    public class frmTermostatJobs : Form
    {
        public nortalio.controls.itFormPanel itFormPanel1;
        private ListView lvJobs;
        private TextBox txtCommand;
        private TextBox txtDelay;
        private Button btnNew;
        private Button btnDelete;
        private Button btnBack;

        private cTermostat termostat;
        private string key;
        private int jobsId = 0;

        public frmTermostatJobs(cTermostat termostat, myDefs.TERMOSTAT_JOBS_TYPE jobsType)
        {
            this.termostat = termostat;
            InitializeComponent();
            if (jobsType == myDefs.TERMOSTAT_JOBS_TYPE.HEATING_ON)
            {
                key = TermostatReferances.ACTION_OPEN_JOB_HEATING;
                jobsId = myFunc.getNumeric(termostat.GetActionJobHeating());
            }
            else if (jobsType == myDefs.TERMOSTAT_JOBS_TYPE.HEATING_OFF)
            {
                key = TermostatReferances.ACTION_CLOSE_JOB_HEATING;
                jobsId = myFunc.getNumeric(termostat.GetActionJobCloseHeating());
            }
            else if (jobsType == myDefs.TERMOSTAT_JOBS_TYPE.COOLING_ON)
            {
                key = TermostatReferances.ACTION_OPEN_JOB_COOLING;
                jobsId = myFunc.getNumeric(termostat.GetActionJobCooling());
            }
            else
            {
                // Any other type is taken as cooling off.
                key = TermostatReferances.ACTION_CLOSE_JOB_COOLING;
                jobsId = myFunc.getNumeric(termostat.GetActionJobCloseCooling());
            }
            itFormPanel1.Text = key;
            fillJobs();
        }

        /// <summary>
        /// Lists the jobs of the Jobs row in their stored order.
        /// </summary>
        private void fillJobs()
        {
            lvJobs.Items.Clear();
            // Each id runs its own query, and an id with no Job row adds nothing to the view.
            foreach (var id in JArray.Parse(jobsValue()))
            {
                DataTable dt = myDefs.dbResidence.dtfill("SELECT Id, Name, Parameters FROM Job WHERE Id=" + myFunc.getNumeric(id.ToString()));
                foreach (DataRow row in dt.Rows)
                {
                    ListViewItem item = new ListViewItem(new[] { row["Id"].ToString(), row["Name"].ToString(), row["Parameters"].ToString() });
                    // The Tag holds the Job id that Delete reads.
                    item.Tag = row["Id"];
                    lvJobs.Items.Add(item);
                }
            }
        }

        private string jobsValue()
        {
            // With no Jobs row yet, or a NULL or empty Value, the list reads as the empty JSON
            // array.
            object value = jobsId == 0 ? null : myDefs.dbResidence.ExplicitScalar("SELECT Value FROM Jobs WHERE Id=" + jobsId);
            return value == null || value.ToString() == "" ? "[]" : value.ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A job needs a command line. The delay may be left empty and then takes
            // myDefs.jobDefaultJobDelay.
            if (txtCommand.Text == "")
                return;
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();
                SQLiteTransaction trans = conn.BeginTransaction();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.Transaction = trans;
                if (jobsId == 0)
                {
                    // The new row starts with an empty list and is named after the thermostat key.
                    cmd.CommandText = "INSERT INTO Jobs (Name, Value, Visibility, ViewOrder) VALUES (@Name, '[]', 1, 1)";
                    cmd.Parameters.AddWithValue("@Name", key);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "SELECT MAX(Id) FROM Jobs";
                    // The new Jobs id is the largest Id, read on the same transaction. It is saved
                    // under the key at once, so the thermostat points to the row.
                    jobsId = myFunc.getNumeric(cmd.ExecuteScalar());
                    termostat.saveParameter(cmd, key, jobsId.ToString());
                }
                // The list is read through the transaction's command, so a row made just above is
                // seen.
                JArray jobs = JArray.Parse(jobsValue(cmd));
                cmd.Parameters.Clear();
                cmd.CommandText = "INSERT INTO Job (Name, Type, Parameters, Visibility, ViewOrder) VALUES ('COMMAND_LINE', 2, @Parameters, 1, 1)";
                // Parameters holds commandLine and jobDelay as JSON, with jobDelay as text taken
                // from the box or the default delay.
                cmd.Parameters.AddWithValue("@Parameters", JsonConvert.SerializeObject(new { commandLine = txtCommand.Text, jobDelay = txtDelay.Text != "" ? txtDelay.Text : myDefs.jobDefaultJobDelay.ToString() }));
                cmd.ExecuteNonQuery();
                cmd.CommandText = "SELECT MAX(Id) FROM Job";
                // The new Job id is appended, so new jobs go to the end: [4,7] becomes [4,7,9] for
                // Job 9.
                jobs.Add(myFunc.getNumeric(cmd.ExecuteScalar()));
                saveJobs(cmd, jobs);
                trans.Commit();
            }
            // Only the command box is emptied; the delay stays for the next job.
            txtCommand.Text = "";
            fillJobs();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvJobs.SelectedItems.Count == 0)
                return;
            int id = myFunc.getNumeric(lvJobs.SelectedItems[0].Tag);
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                JArray jobs = new JArray();
                // Every entry equal to the selected id is dropped, so a duplicated id leaves the
                // list entirely.
                foreach (var job in JArray.Parse(jobsValue(cmd)))
                    if (myFunc.getNumeric(job.ToString()) != id)
                        jobs.Add(job);
                saveJobs(cmd, jobs);
                cmd.Parameters.Clear();
                cmd.CommandText = "DELETE FROM Job WHERE Id=@Id";
                cmd.Parameters.AddWithValue("@Id", id);
                cmd.ExecuteNonQuery();
            }
            fillJobs();
        }

        /// <summary>
        /// Reads the list on the given command, clearing its parameters first, with the same empty
        /// fallback as the method above.
        /// </summary>
        private string jobsValue(SQLiteCommand cmd)
        {
            cmd.Parameters.Clear();
            cmd.CommandText = "SELECT Value FROM Jobs WHERE Id=@Id";
            cmd.Parameters.AddWithValue("@Id", jobsId);
            object value = cmd.ExecuteScalar();
            return value == null || value.ToString() == "" ? "[]" : value.ToString();
        }

        private void saveJobs(SQLiteCommand cmd, JArray jobs)
        {
            cmd.Parameters.Clear();
            cmd.CommandText = "UPDATE Jobs SET Value=@Value WHERE Id=@Id";
            // The list is stored as compact JSON, such as [4,7,9].
            cmd.Parameters.AddWithValue("@Value", jobs.ToString(Formatting.None));
            cmd.Parameters.AddWithValue("@Id", jobsId);
            cmd.ExecuteNonQuery();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) { Close(); return true; }
            // Delete acts only while the list has focus, so Delete in a text box still edits text.
            if (keyData == Keys.Delete && lvJobs.Focused) btnDelete.PerformClick();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            itFormPanel1 = new nortalio.controls.itFormPanel { Dock = DockStyle.Fill, ShowCloseButton = false };
            lvJobs = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, Location = new Point(10, 35), Size = new Size(560, 220) };
            lvJobs.Columns.Add("Id", 50);
            lvJobs.Columns.Add(LanguageString.Name, 150);
            lvJobs.Columns.Add(myFunc._("Parameters"), 340);
            var lblCommand = new Label { Text = myFunc._("Command Line"), Location = new Point(10, 268), AutoSize = true };
            txtCommand = new TextBox { Location = new Point(120, 265), Size = new Size(450, 20) };
            var lblDelay = new Label { Text = LanguageString.DelayTime, Location = new Point(10, 298), AutoSize = true };
            txtDelay = new TextBox { Location = new Point(120, 295), Size = new Size(80, 20) };
            btnNew = new Button { Text = LanguageString.New, Location = new Point(250, 330), Size = new Size(100, 28) };
            btnDelete = new Button { Text = LanguageString.Delete, Location = new Point(360, 330), Size = new Size(100, 28) };
            btnBack = new Button { Text = LanguageString.BackEsc, Location = new Point(470, 330), Size = new Size(100, 28) };
            btnNew.Click += btnNew_Click;
            btnDelete.Click += btnDelete_Click;
            btnBack.Click += (s, e) => Close();
            itFormPanel1.Controls.AddRange(new Control[] { lvJobs, lblCommand, txtCommand, lblDelay, txtDelay, btnNew, btnDelete, btnBack });
            ClientSize = new Size(580, 370);
            Controls.Add(itFormPanel1);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            Text = "frmTermostatJobs";
        }
    }
}

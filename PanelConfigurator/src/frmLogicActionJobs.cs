using Newtonsoft.Json.Linq;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// The jobs of one Jobs list run by a logic action. callMethod reads the list again.
    /// </summary>
    public class frmLogicActionJobs : Form
    {
        private readonly DataGridView dgvJobs = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true };
        private readonly int jobsId;

        public frmLogicActionJobs(int jobsId)
        {
            this.jobsId = jobsId;
            Text = "Logic Action Jobs";
            Controls.Add(dgvJobs);
            Load += (s, e) => callMethod();
        }

        public void callMethod()
        {
            var cmd = new SQLiteCommand("select Value from Jobs where Id=@Id");
            cmd.Parameters.AddWithValue("@Id", jobsId);
            object value = myDefs.dbResidence.ExplicitScalar(cmd);
            // The list holds Job ids only, so each is read back as a number before it goes into the query.
            string ids = string.Join(",", JArray.Parse(value == null ? "[]" : value.ToString()).Select(t => (int)t));
            dgvJobs.DataSource = myDefs.dbResidence.dtfill("select Id, Name, Type, Parameters from Job where Id in (" + ids + ")");
        }
    }
}

using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// The device actions of one scenario (ScenarioDevices rows under ParentId). frmJobAction
    /// calls callMethod after a save, so the list is read again.
    /// </summary>
    public class FormScenarioDevicesJobs : Form
    {
        private readonly DataGridView dgvScenarioDevices = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true };
        private readonly int scenarioId;

        public FormScenarioDevicesJobs(int scenarioId)
        {
            this.scenarioId = scenarioId;
            Text = "Scenario Devices";
            Controls.Add(dgvScenarioDevices);
            Load += (s, e) => callMethod();
        }

        public void callMethod()
        {
            using (var cmd = new SQLiteCommand("select Id, DeviceId, DeviceActionType, DeviceSetValue, ActionTime, DaysToRun, Active from ScenarioDevices where ParentId=@ParentId", myDefs.dbResidence.getConnection()))
            using (var da = new SQLiteDataAdapter(cmd))
            {
                cmd.Parameters.AddWithValue("@ParentId", scenarioId);
                var dt = new DataTable();
                da.Fill(dt);
                dgvScenarioDevices.DataSource = dt;
            }
        }
    }
}

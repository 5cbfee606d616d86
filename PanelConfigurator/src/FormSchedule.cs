using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// The schedules of the residence (Schedules rows). frmJobAction calls callMethod after it
    /// changes a schedule's job list, so the list is read again.
    /// </summary>
    public class FormSchedule : Form
    {
        private readonly DataGridView dgvSchedules = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true };

        public FormSchedule()
        {
            Text = "Schedules";
            Controls.Add(dgvSchedules);
            Load += (s, e) => callMethod();
        }

        public void callMethod()
        {
            dgvSchedules.DataSource = myDefs.dbResidence.dtfill("select Id, Name, IsActive, Jobs, Visibility from Schedules");
        }
    }
}

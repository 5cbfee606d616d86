using System;
using System.Windows.Forms;
using PanelConfigurator.Langs;
namespace PanelConfigurator
{
    public partial class FormAlarm : Form
    {
        public FormAlarm()
        {
            InitializeComponent();
        }

        #region Warning Object
        private void btnNewWarningObject_Click(object sender, EventArgs e)
        {
            oAOWarningObject.New();
        }

        private void btnSaveWarningObject_Click(object sender, EventArgs e)
        {
            oAOWarningObject.Save();
        }

        private void btnDeleteWarningObject_Click(object sender, EventArgs e)
        {
            oAOWarningObject.Delete();
        }



        #endregion

        #region Alarm Object
        private void btnNewAlarmObject_Click(object sender, EventArgs e)
        {
            oAOAlarmObject.New();
        }

        private void btnSaveAlarmObject_Click(object sender, EventArgs e)
        {
            oAOAlarmObject.Save();
        }

        private void btnDeleteAlarmObject_Click(object sender, EventArgs e)
        {
            oAOAlarmObject.Delete();
        }
        #endregion

        #region Alarm Main

        private void btnNewAlarm_Click(object sender, EventArgs e)
        {
            oAlarmMain.New();
        }

        private void btnSaveAlarm_Click(object sender, EventArgs e)
        {
            oAlarmMain.Save();
        }

        private void btnDeleteAlarm_Click(object sender, EventArgs e)
        {
            oAlarmMain.Delete();
        }
        #endregion

        private void FormAlarm_Load(object sender, EventArgs e)
        {
            tabAlarmWarningObject.Text = LanguageString.WarningObject;
            tabAlarmObject.Text = LanguageString.AlarmObject;
            this.tabAlarm.Text = LanguageString.Alarms;

            btnSBack.Text = LanguageString.BackEsc;

            btnNewWarningObject.Text = LanguageString.NewF5;
            btnSaveWarningObject.Text = LanguageString.SaveEnter;
            btnDeleteWarningObject.Text = LanguageString.DeleteDel;

            btnNewAlarmObject.Text = LanguageString.NewF5;
            btnSaveAlarmObject.Text = LanguageString.SaveEnter;
            btnDeleteAlarmObject.Text = LanguageString.DeleteDel;

            btnNewAlarm.Text = LanguageString.NewF5;
            btnSaveAlarm.Text = LanguageString.SaveEnter;
            btnDeleteAlarm.Text = LanguageString.DeleteDel;

            TabsAlarms_SelectedIndexChanged(sender, e);
        }
        private void btnSBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TabsAlarms_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TabsAlarms.SelectedTab == tabAlarmObject)
            {
                oAOAlarmObject.BaseType = 7003;
                oAOAlarmObject.oLoad();
            }
            else if (TabsAlarms.SelectedTab == tabAlarmWarningObject)
            {
                oAOWarningObject.BaseType = 7004;
                oAOWarningObject.oLoad();
            }
            else if (TabsAlarms.SelectedTab == tabAlarm)
            {
                oAlarmMain.oLoad();
            }
        }

        #region Shortcuts
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else
            {
                if (keyData == Keys.Enter)
                {
                    (TabsAlarms.SelectedTab == tabAlarmObject ? btnSaveAlarmObject : TabsAlarms.SelectedTab == tabAlarm ? btnSaveAlarm : btnSaveWarningObject).PerformClick();
                }
                if (keyData == Keys.F5)
                {
                    (TabsAlarms.SelectedTab == tabAlarmObject ? btnNewAlarmObject : TabsAlarms.SelectedTab == tabAlarm ? btnNewAlarm : btnNewWarningObject).PerformClick();
                }
                if (keyData == Keys.Delete)
                {
                    (TabsAlarms.SelectedTab == tabAlarmObject ? btnDeleteAlarmObject : TabsAlarms.SelectedTab == tabAlarm ? btnDeleteAlarm : btnDeleteWarningObject).PerformClick();
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }




        #endregion
    }
}

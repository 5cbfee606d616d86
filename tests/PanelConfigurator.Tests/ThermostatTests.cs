/*
 * Drives FormThermostat and frmTermostatJobs through their non-public controls and handlers by
 * reflection. It then checks what was persisted by loading a new cTermostat from
 * myDefs.dbResidence. OpenThermostat(true) points the shared myDefs.dbResidence at a fresh copy of
 * the empty server database. OpenThermostat(false) keeps the current one, so a second form shows
 * what the first one saved. NewServer builds a project with one server panel through MainForm and
 * selects that node before ShitLib.getResidanceInfo is read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PanelConfigurator;
using Xunit;

namespace PanelConfigurator.Tests
{
    public class ThermostatTests
    {
        /// <summary>A project with server S in block B, flat F, the server node selected.</summary>
        private static MainForm NewServer()
        {
            // Unlike in StartTests, this directory path ends with a separator.
            myDefs.ProjectsDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "\\");
            var main = new MainForm();
            main.ProjectCreate("P");
            main.PanelAdd("B", "F", "S", new PelvevelProductWithName { Name = "S", ClientServerState = myDefs.PANEL_ADD_TYPE.SERVER });
            // Nodes[0] is project P, followed by block B, flat F and server S, each the only child
            // at its level.
            main.tvProject.SelectedNode = main.tvProject.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
            return main;
        }

        /// <summary>The thermostat of a new empty residence database, shown on its own.</summary>
        private static FormThermostat OpenThermostat(bool newResidence)
        {
            if (newResidence)
            {
                string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
                // Copying leaves serverDbEmptyPath unchanged, so every new residence starts empty.
                File.Copy(myDefs.serverDbEmptyPath, path);
                myDefs.dbResidence = new databaseManager(path);
            }
            var form = new FormThermostat(new ResidanceInfo("B", "F", "S"));
            // Showing the form creates its handles and binding context, which data-bound combo
            // boxes need before SelectedValue works.
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads an instance field, public or not, by name. An unknown name makes GetField return
        /// null, and GetValue then throws.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static void Call(object o, string name)
        {
            MethodInfo m = o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
            // Takes no arguments when the method has none. Otherwise it is called like an event
            // handler with a null sender and EventArgs.Empty, so it fits only zero- or
            // two-parameter methods.
            m.Invoke(o, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
        }

        private static cTermostat Stored()
        {
            // A fresh instance is used so the assertions see the stored values, not the form's
            // in-memory object.
            var t = new cTermostat();
            t.LoadTermostat(myDefs.dbResidence);
            return t;
        }

        [Fact]
        public void SetPointsAndSensorAreSavedAndReopened()
        {
            using (var form = OpenThermostat(true))
            {
                Field<RadioButton>(form, "rbTemperatureSensorEnable").Checked = true;
                Field<RadioButton>(form, "rbTermostatTempRoomControllerFunctionEnable").Checked = true;
                Field<ComboBox>(form, "cbTemperatureGeneralRoomControllerMode").SelectedValue = 2;
                Field<ComboBox>(form, "cbTermostatSetPointComfortHeat").SelectedValue = 22.5;
                Field<ComboBox>(form, "cbTermostatSetPointNightHeat").SelectedValue = 16.0;
                Field<ComboBox>(form, "cbRoomControllerTemperatureSensor").SelectedValue = 2;
                Field<ComboBox>(form, "cbTemperatureOffsetValue").SelectedValue = 1.5;
                Field<ToolStripButton>(form, "saveTermostat").PerformClick();

                var stored = Stored();
                // The mode was selected as the integer 2 but comes back as the string "2".
                Assert.Equal("2", stored.GetOperationModeType());
                Assert.Equal(22.5, stored.GetHeatComfortSetPoint());
                Assert.Equal(16.0, stored.GetHeatEconomySetPoint());
                Assert.Equal(22.5, stored.GetCurrentSetPointTemperature());
                // Cooling was never set, so it stays 0.
                Assert.Equal(0, stored.GetCoolComfortSetPoint());
                Assert.Equal("2", stored.GetSensorSourceType());
                Assert.Equal(1.5, stored.GetSensorSourceOffset());
                // The values are stored with a dot and read back the same where the decimal mark is a comma.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try { Assert.Equal(22.5, Stored().GetHeatComfortSetPoint()); }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
            }
            // This form must load its controls from the database saved above.
            using (var form = OpenThermostat(false))
            {
                // SelectedValue is an object, so each check also requires the items' type: a
                // double for set points, an int for the sensor.
                Assert.Equal(22.5, Field<ComboBox>(form, "cbTermostatSetPointComfortHeat").SelectedValue);
                Assert.Equal(16.0, Field<ComboBox>(form, "cbTermostatSetPointNightHeat").SelectedValue);
                Assert.Equal(2, Field<ComboBox>(form, "cbRoomControllerTemperatureSensor").SelectedValue);
                Assert.True(Field<RadioButton>(form, "rbTemperatureSensorEnable").Checked);
            }
        }

        [Fact]
        public void JobAddedThroughTheJobsDialogIsStoredAndOutlivesAThermostatSave()
        {
            using (var form = OpenThermostat(true))
            {
                // The dialog gets the form's own cTermostat, so the job reference it sets is
                // visible to the later save.
                using (var jobs = new frmTermostatJobs(Field<cTermostat>(form, "termostat"), myDefs.TERMOSTAT_JOBS_TYPE.HEATING_ON))
                {
                    Field<TextBox>(jobs, "txtCommand").Text = "echo on";
                    Call(jobs, "btnNew_Click");
                    Assert.Single(Field<ListView>(jobs, "lvJobs").Items);
                }
                // The heating job reference is stored before any thermostat save, so the dialog
                // writes it itself.
                string jobsId = Stored().GetActionJobHeating();
                Assert.NotEqual("", jobsId);
                string jobId = myDefs.dbResidence.ExplicitScalar("SELECT MAX(Id) FROM Job").ToString();
                // Jobs.Value holds a bracketed id list. With one job whose Id is 1, it reads
                // "[1]".
                Assert.Equal("[" + jobId + "]", myDefs.dbResidence.ExplicitScalar("SELECT Value FROM Jobs WHERE Id=" + jobsId));
                Assert.Contains("echo on", myDefs.dbResidence.ExplicitScalar("SELECT Parameters FROM Job WHERE Id=" + jobId).ToString());

                Field<ToolStripButton>(form, "saveTermostat").PerformClick();
                // Saving must keep the reference the dialog stored, not replace it.
                Assert.Equal(jobsId, Stored().GetActionJobHeating());
            }
        }

        [Fact]
        public void OffsetFileIsWrittenWhereItIsRead()
        {
            using (var main = NewServer())
            {
                var form = new FormThermostat(ShitLib.getResidanceInfo());
                string file = Path.Combine(ShitLib.getResidanceInfo().ResidanceDir, "smarthome", "config", "TempOffset.cfg");
                Assert.False(File.Exists(file));
                // The check creates the missing file at the path built above.
                Call(form, "checkOffsetValueFileExist");
                Assert.True(File.Exists(file));
                // Reading must now succeed on the file that was just written.
                Call(form, "fillOffsetValueTextBox");
            }
        }
    }
}

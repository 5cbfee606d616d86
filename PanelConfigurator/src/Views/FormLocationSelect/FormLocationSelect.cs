/*
 * Lets the user pick one location from a database list. The chosen name goes back to the caller
 * through SelectedLocationName, with DialogResult.OK. The constructor queries the Locations rows
 * whose ParentId is 1 and adds one radio button per row, so the list is fixed when the form is
 * created. OK or Enter accepts the checked button, and Escape closes without a result.
 */
using PanelConfigurator.Langs;
using PanelConfigurator.Model.FormModels.FormLocationSelect;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PanelConfigurator.Views.FormLocationSelect
{
    public partial class FormLocationSelect : Form
    {

        /// <summary>
        /// Holds the display text of the chosen button, not its Id, and stays null until some
        /// button is checked.
        /// </summary>
        public string SelectedLocationName { get; private set; }

        public FormLocationSelect()
        {
            InitializeComponent();
            InitializeLocationList();
        }

        private void InitializeLocationList()
        {
            // Buttons appear in the order the reader returns rows. Because they share one
            // container, WinForms lets only one of them be checked at a time.
            List<Location> locations = GetLocations();
            foreach (var location in locations)
            {
                RadioButton radioButton = new RadioButton();
                radioButton.Text = location.Name;
                radioButton.Tag = location.Id;
                radioButton.CheckedChanged += RadioButton_CheckedChanged;
                flwPanel.Controls.Add(radioButton);
            }
        }

        private List<Location> GetLocations()
        {
            List<Location> locations = new List<Location>();

            // A separate connection is built from the connection string only, and the using block
            // closes it even if the query throws.
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();

                // An empty result leaves the panel empty, and OK can then only warn.
                string query = "SELECT Id, Name FROM Locations Where ParentId = 1";

                using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
                {
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Column 0 is read as the integer Id and column 1 as the Name,
                            // matching the SELECT order.
                            int id = reader.GetInt32(0);
                            string name = reader.GetString(1);

                            locations.Add(new Location { Id = id, Name = name });
                        }
                    }
                }
                conn.Close();
            }
            return locations;
        }


        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.Checked)
            {
                SelectedLocationName = radioButton.Text;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Seçili RadioButton'u bul
            RadioButton selectedRadioButton = flwPanel.Controls
                                              .OfType<RadioButton>()
                                              .FirstOrDefault(rb => rb.Checked);

            // With nothing checked, the dialog stays open and shows a warning.
            if (selectedRadioButton != null)
            {
                SelectedLocationName = selectedRadioButton.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(LanguageString.PleaseASelectLocation, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // DialogResult is not set here, so a ShowDialog caller gets Cancel, while
                // SelectedLocationName may still hold a button checked earlier.
                this.Close();
                return true; // Eventi işlediğimizi belirt
            }
            if (keyData == Keys.Enter)
            {
                // Enter is not reported as handled, so after the click the key still goes on to
                // the base handling.
                btnOk.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormLocationSelect_Load(object sender, EventArgs e)
        {
            btnOk.Text = LanguageString.OK;
        }
    }
}

/*
 * Partial form class whose code handles the room-controller panels of the thermostat form, plus
 * its key handling and disposal. Clicking one of the four panels opens a modal
 * frmTermostatClickVisiLang on the shared termostat object, passing a number from 1 to 4 that
 * differs per panel. When the dialog closes, termostat is reloaded from myDefs.dbResidence.
 * Hovering over a panel gives it a single border, and leaving removes it. Escape closes the form
 * and Return triggers the save button.
 */
using System;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormThermostat : Form
    {
        private void panelRoomControllerRoomTemperature_Click_1(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the reload below always runs
            // afterwards, and it runs whatever result the dialog returns.
            frmTermostatClickVisiLang frmTermostatClickVisiLang = new frmTermostatClickVisiLang(termostat, 4);
            frmTermostatClickVisiLang.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void panelRoomControllerTermostatModes_Click_1(object sender, EventArgs e)
        {
            frmTermostatClickVisiLang frmTermostatClickVisiLang = new frmTermostatClickVisiLang(termostat, 2);
            frmTermostatClickVisiLang.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void panelRoomControllerSetPoint_Click_1(object sender, EventArgs e)
        {
            frmTermostatClickVisiLang frmTermostatClickVisiLang = new frmTermostatClickVisiLang(termostat, 3);
            frmTermostatClickVisiLang.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void panelRoomControllerGeneralModes_Click_1(object sender, EventArgs e)
        {
            frmTermostatClickVisiLang frmTermostatClickVisiLang = new frmTermostatClickVisiLang(termostat, 1);
            frmTermostatClickVisiLang.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        /// <summary>
        /// This override sees command keys before the focused control handles them, so Escape and
        /// Return work from any control on the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Returning true marks Escape as handled, so it is not passed on to the focused
                // control.
                Close();
                return true;
            }

            if (keyData == Keys.Return)
            {
                // Return is not consumed: after the save click it falls through to the base call,
                // so the focused control can still receive it.
                saveTermostat.PerformClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Each panel has a matching Enter/Leave pair, and each pair only switches between
        /// FixedSingle and None on its own panel.
        /// </summary>
        private void panelRoomControllerRoomTemperature_MouseLeave(object sender, EventArgs e)
        {
            panelRoomControllerRoomTemperature.BorderStyle = BorderStyle.None;
        }

        private void panelRoomControllerRoomTemperature_MouseEnter(object sender, EventArgs e)
        {
            panelRoomControllerRoomTemperature.BorderStyle = BorderStyle.FixedSingle;
        }

        private void panelRoomControllerTermostatModes_MouseEnter(object sender, EventArgs e)
        {
            panelRoomControllerTermostatModes.BorderStyle = BorderStyle.FixedSingle;
        }

        private void panelRoomControllerTermostatModes_MouseLeave(object sender, EventArgs e)
        {
            panelRoomControllerTermostatModes.BorderStyle = BorderStyle.None;
        }

        private void panelRoomControllerSetPoint_MouseEnter(object sender, EventArgs e)
        {
            panelRoomControllerSetPoint.BorderStyle = BorderStyle.FixedSingle;
        }

        private void panelRoomControllerSetPoint_MouseLeave(object sender, EventArgs e)
        {
            panelRoomControllerSetPoint.BorderStyle = BorderStyle.None;
        }

        private void panelRoomControllerGeneralModes_MouseEnter(object sender, EventArgs e)
        {
            panelRoomControllerGeneralModes.BorderStyle = BorderStyle.FixedSingle;
        }

        private void panelRoomControllerGeneralModes_MouseLeave(object sender, EventArgs e)
        {
            panelRoomControllerGeneralModes.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer components were created, so this check avoids a
            // null dereference.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the form's own cleanup is
            // never skipped.
            base.Dispose(disposing);
        }
    }
}

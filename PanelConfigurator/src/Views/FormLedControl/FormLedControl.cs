// Quick LED colour control of a panel with a light ring: a colour (or off) and a brightness are
// written over SSH to the panel's red, green and blue LEDs (/sys/class/leds/<colour>/brightness,
// 0-255 each).
using System;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using Renci.SshNet;

namespace PanelConfigurator.Views.FormLedControl
{
    public class FormLedControl : Form
    {
        /// <summary>
        /// Host of the panel; each colour click opens a fresh SSH connection to it, and nothing
        /// stays open between clicks.
        /// </summary>
        private readonly string ipAddress;
        internal TrackBar trkBrightness;
        private Label lblResult;

        public FormLedControl(string ipAddress)
        {
            this.ipAddress = ipAddress;
            var pnlColors = new FlowLayoutPanel { Location = new Point(12, 12), Size = new Size(336, 44) };
            // Black writes 0 to all three LEDs, which is why it serves as the Off button.
            foreach (Color c in new[] { Color.Red, Color.Lime, Color.Blue, Color.Yellow, Color.Cyan, Color.Magenta, Color.White, Color.Black })
            {
                var btnColor = new Button { BackColor = c, Size = new Size(36, 36), FlatStyle = FlatStyle.Flat, Text = c == Color.Black ? "Off" : "", ForeColor = Color.White };
                // Each button's lambda captures its own colour, because foreach gives a fresh loop
                // variable per iteration in C# 5 and later.
                btnColor.Click += (s, e) => SetColor(c);
                pnlColors.Controls.Add(btnColor);
            }
            var lblBrightness = new Label { Location = new Point(12, 66), Size = new Size(80, 13), Text = myFunc._("Brightness") };
            // A percentage used by Scale; the minimum of 1 means only Black turns the LEDs fully
            // off.
            trkBrightness = new TrackBar { Location = new Point(96, 60), Size = new Size(252, 45), Minimum = 1, Maximum = 100, Value = 100, TickFrequency = 10 };
            lblResult = new Label { Location = new Point(12, 108), Size = new Size(336, 13) };
            Controls.AddRange(new Control[] { pnlColors, lblBrightness, trkBrightness, lblResult });
            ClientSize = new Size(360, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Writes the colour, scaled by the brightness, to the three LEDs; true when the panel took it.
        /// </summary>
        internal bool SetColor(Color color)
        {
            // Multiplying before dividing keeps integer precision: at brightness 50, Lime's green
            // 255 becomes 255*50/100 = 127, and at 1 it becomes 2.
            int Scale(int v) => v * trkBrightness.Value / 100;
            // The three writes are joined with &&, so a failed write skips the rest and its
            // non-zero status becomes the command's ExitStatus.
            string command = "echo " + Scale(color.R) + " > /sys/class/leds/red/brightness && echo " + Scale(color.G) + " > /sys/class/leds/green/brightness && echo " + Scale(color.B) + " > /sys/class/leds/blue/brightness";
            // The 4-second connect timeout limits how long an unanswering panel blocks the click
            // handler.
            var connectionInfo = new ConnectionInfo(ipAddress, myDefs.SSHPnlPort, myDefs.SSHPnlUser, new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass)) { Timeout = TimeSpan.FromSeconds(4) };
            try
            {
                using (var ssh = new SshClient(connectionInfo))
                {
                    ssh.Connect();
                    SshCommand cmd = ssh.RunCommand(command);
                    // Success is judged by exit status here, not by the "Failure"/"Success" text
                    // that SSHHelper.runSSHCmd checks.
                    lblResult.Text = cmd.ExitStatus == 0 ? LanguageString.Successful : LanguageString.Failure + " " + cmd.Error.Trim();
                    return cmd.ExitStatus == 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception from connecting or running the command lands here, and its message
                // is shown in the result label.
                lblResult.Text = LanguageString.ConnectionError + ex.Message;
                return false;
            }
        }
    }
}

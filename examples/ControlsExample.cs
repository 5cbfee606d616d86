using System;
using System.Drawing;
using System.Windows.Forms;
using nortalio.controls;

namespace Examples
{
    /// <summary>
    /// nortaliocontrols' controls on one form: a form panel framing text boxes, a combo box, check
    /// boxes, hot labels and group lines, a collapsable panel, a flat tab control, and buttons on
    /// a buttons panel.
    /// </summary>
    class ControlsExample : Form
    {
        public ControlsExample()
        {
            Text = "nortaliocontrols example";
            Size = new Size(640, 520);

            var frame = new itFormPanel { Dock = DockStyle.Fill, Text = "Device" };
            // The panel's close button closes the whole form.
            frame.CloseButtonClick += (s, e) => Close();

            var name = new itTextBox { Location = new Point(120, 70), Width = 200, Text = "Hall lights" };
            var host = new itMaskedTextBox { Location = new Point(120, 100), Width = 200, Mask = "000.000.000.000" };
            var port = new itDigitTextBox { Location = new Point(120, 130), Width = 80, Value = 2222 };
            var type = new itComboBox { Location = new Point(120, 160), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            type.Items.AddRange(new object[] { "KNX", "IO", "EIO" });
            type.SelectedIndex = 0;
            // The question icon is scaled to 16 × 16 for the button.
            var icon = new itButtonEdit { Location = new Point(120, 190), Width = 200, Text = "lamp.png", ButtonImage = new Bitmap(SystemIcons.Question.ToBitmap(), 16, 16) };
            icon.ButtonClick += (s, e) => Console.WriteLine("Icon: " + icon.Text);
            var visible = new itCheckBox { Location = new Point(340, 70), Text = "Visible", Checked = true };
            var dimmable = new itCheckBox { Location = new Point(340, 100), Text = "Dimmable" };

            var more = new itCollapsablePanel { Location = new Point(20, 260), Size = new Size(280, 120), Text = "More" };
            var shade = new itPanel { Location = new Point(8, 32), Size = new Size(264, 80), BackColor = Color.White, BackColorEnd = Color.LightSteelBlue };
            shade.Controls.Add(new itHotLabel { Location = new Point(10, 10), AutoSize = true, Text = "Help" });
            shade.Controls.Add(new itHotLabel { Location = new Point(10, 40), AutoSize = true, Text = "About" });
            more.Controls.Add(shade);

            var tabs = new itFlatTabControl { Location = new Point(320, 260), Size = new Size(280, 120) };
            tabs.TabPages.Add("Inputs");
            tabs.TabPages.Add("Outputs");

            // The bar is docked inside the frame, so the buttons stay at the frame's bottom edge.
            var bar = new itButtonsPanel { Dock = DockStyle.Bottom, Height = 44 };
            // Both buttons fit the 640-pixel form: OK spans 420 to 510 and Cancel spans 520 to
            // 610.
            var ok = new itButton { Location = new Point(420, 8), Size = new Size(90, 28), Text = "OK" };
            var cancel = new itButton { Location = new Point(520, 8), Size = new Size(90, 28), Text = "Cancel" };
            // OK only writes the entered values to the console; nothing is saved.
            ok.Click += (s, e) => Console.WriteLine($"OK: {name.Text}, {host.Text}:{port.Value}, {type.Text}, {icon.Text}, visible {visible.Checked}, dimmable {dimmable.Checked}");
            cancel.Click += (s, e) => Close();
            bar.Controls.AddRange(new Control[] { ok, cancel });

            // Each label sits 3 pixels below its field, 73 against 70, so the text lines up with
            // the box.
            frame.Controls.AddRange(new Control[] {
                new itGroupLine { Location = new Point(20, 40), Size = new Size(580, 16), Text = "Address" },
                new Label { Location = new Point(20, 73), AutoSize = true, Text = "Name" },
                new Label { Location = new Point(20, 103), AutoSize = true, Text = "Host" },
                new Label { Location = new Point(20, 133), AutoSize = true, Text = "Port" },
                new Label { Location = new Point(20, 163), AutoSize = true, Text = "Type" },
                new Label { Location = new Point(20, 193), AutoSize = true, Text = "Icon" },
                name, host, port, type, icon, visible, dimmable,
                new itGroupLine { Location = new Point(20, 230), Size = new Size(580, 16), Text = "Layout" },
                more, tabs, bar });
            Controls.Add(frame);
        }
    }
}

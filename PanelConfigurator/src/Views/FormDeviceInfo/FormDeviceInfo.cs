// Shows a panel's "key: value" device information (FormUpload.FromDeviceInfo fills dgvDeviceInfo).
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator.Views.FormDeviceInfo
{
    public class FormDeviceInfo : Form
    {
        /// <summary>
        /// Public so the caller can add one row per pair after construction; the grid has exactly
        /// two columns, the key first and the value second.
        /// </summary>
        public DataGridView dgvDeviceInfo;

        public FormDeviceInfo()
        {
            // Read-only, with no adding or deleting of rows, so the grid only displays what the
            // caller puts in.
            dgvDeviceInfo = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                BackgroundColor = Color.White,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            dgvDeviceInfo.Columns.Add("clmnKey", myFunc._("Key"));
            dgvDeviceInfo.Columns.Add("clmnValue", myFunc._("Value"));
            // Only the key column is bold, and its font derives from the form's own Font so the
            // family and size match the value column.
            dgvDeviceInfo.Columns[0].DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(dgvDeviceInfo);
            ClientSize = new Size(520, 420);
            StartPosition = FormStartPosition.CenterParent;
            Text = LanguageString.GetDeviceInfo;
        }
    }
}

using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace nortalio.controls
{
    /// <summary>
    /// itTextBox taking only a number: digits, a leading minus sign when Negative and one decimal
    /// separator when FloatingValue. Value is the text as a number (0 when it is not one).
    /// </summary>
    [ToolboxItem(true)]
    public class itDigitTextBox : itTextBox
    {
        [Category("Behavior"), DefaultValue(false)]
        public bool FloatingValue { get; set; }

        [Category("Behavior"), DefaultValue(false)]
        public bool Negative { get; set; }

        [Category("Behavior")]
        public double Value
        {
            get
            {
                double v;
                return double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out v) ? v : 0;
            }
            set { Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            char c = e.KeyChar;
            bool ok = char.IsControl(c) || char.IsDigit(c)
                || (Negative && c == '-' && SelectionStart == 0 && !Text.Contains("-"))
                || (FloatingValue && sep.IndexOf(c) == 0 && !Text.Contains(sep));
            if (!ok) e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace nortalio.controls
{
    /// <summary>
    /// itTextBox with a button at its right edge (ButtonImage, ButtonWidth); a click on the button
    /// raises ButtonClick.
    /// </summary>
    [ToolboxItem(true), DefaultEvent("ButtonClick")]
    public class itButtonEdit : itTextBox
    {
        private Button m_button = new Button();

        public event EventHandler ButtonClick;

        public itButtonEdit()
        {
            // Docked right inside the text box, the button keeps to the right edge when the
            // control is resized.
            m_button.Dock = DockStyle.Right;
            m_button.Width = 22;
            m_button.Cursor = Cursors.Default;
            m_button.FlatStyle = FlatStyle.Flat;
            m_button.FlatAppearance.BorderSize = 0;
            // The button stays out of the tab order, so Tab moves past it and focus stays on the
            // text.
            m_button.TabStop = false;
            // Goes through OnButtonClick so a subclass can override it.
            m_button.Click += (s, e) => OnButtonClick(e);
            Controls.Add(m_button);
        }

        [Category("Appearance")]
        public Image ButtonImage
        {
            get { return m_button.Image; }
            set { m_button.Image = value; }
        }

        /// <summary>
        /// DefaultValue must stay equal to the width set in the constructor, or the designer
        /// serialises or resets it wrongly.
        /// </summary>
        [Category("Appearance"), DefaultValue(22)]
        public int ButtonWidth
        {
            get { return m_button.Width; }
            set { m_button.Width = value; }
        }

        protected virtual void OnButtonClick(EventArgs e)
        {
            ButtonClick?.Invoke(this, e);
        }
    }
}

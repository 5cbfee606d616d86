// Stand-in for the Rebex terminal library (paid, not served): the namespaces the code imports and
// a plain TerminalControl with the properties the Device Map's designer sets. It emulates no terminal:
// WriteLine shows the lines as plain text, escape codes dropped, the last HistoryMaxLength kept.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Rebex { internal class NamespaceMarker { } }
namespace Rebex.Net { internal class NamespaceMarker { } }
namespace Rebex.Terminal { internal class NamespaceMarker { } }

namespace Rebex.TerminalEmulation
{
    public class TerminalControl : Control
    {
        private readonly List<string> lines = new List<string>();
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public TerminalControl()
        {
            Controls.Add(view);
        }

        public Cursor CursorMouse { get; set; }
        public Cursor CursorText { get; set; }
        public int HistoryMaxLength { get; set; }
        public object Recorder { get; set; }
        public bool ScrollbackResetOnDisplayActivity { get; set; }
        public bool UserInputEnabled { get; set; }

        /// <summary>Adds a line (or lines) of text and scrolls to it.</summary>
        public void WriteLine(string text)
        {
            lines.AddRange(Regex.Replace(text, "\x1B\\[[0-9;]*[A-Za-z]", "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.None));
            if (lines.Count > HistoryMaxLength)
                lines.RemoveRange(0, lines.Count - HistoryMaxLength);
            view.Lines = lines.ToArray();
            view.SelectionStart = view.TextLength;
            view.ScrollToCaret();
        }
    }
}

// Stand-in for the Rebex terminal library (paid, not served): the namespaces the code imports and
// a plain TerminalControl with the properties the Device Map's designer sets. It emulates no terminal.
using System.Windows.Forms;

namespace Rebex { internal class NamespaceMarker { } }
namespace Rebex.Net { internal class NamespaceMarker { } }
namespace Rebex.Terminal { internal class NamespaceMarker { } }

namespace Rebex.TerminalEmulation
{
    public class TerminalControl : Control
    {
        public Cursor CursorMouse { get; set; }
        public Cursor CursorText { get; set; }
        public int HistoryMaxLength { get; set; }
        public object Recorder { get; set; }
        public bool ScrollbackResetOnDisplayActivity { get; set; }
        public bool UserInputEnabled { get; set; }
    }
}

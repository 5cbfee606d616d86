/*
 * Shows a fixed, read-only reference table of keyboard and mouse shortcuts for the mirrored device
 * screen. Every label comes from LanguageString, so the table follows the active language. When
 * the form loads, InitializeDataGridView builds the list of Shortcut entries and adds one grid row
 * per entry. The two column headers set by the designer are then replaced with localized text, and
 * the rows are never read back.
 */
using PanelConfigurator.Langs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PanelConfigurator.Views.DroidAtScreenShortKeys
{
    public partial class FormRealTimeShortcutKey : Form
    {
        public FormRealTimeShortcutKey()
        {
            // This call creates the grid and its columns and wires up the Load handler, so it must
            // run before anything touches those controls.
            InitializeComponent();
        }

        private void RealTimeShortcutKey_Load(object sender, EventArgs e)
        {
            InitializeDataGridView();

            // These lines overwrite the designer's English header texts each time the form loads.
            clmnShortcutKey.HeaderText = LanguageString.ShortcutKey;
            clmnShortcutDescription.HeaderText = LanguageString.ShortcutDescription;
        }

        private void InitializeDataGridView()
        {
            // The list holds 23 pairs of action and key combination. List order is the row order
            // the user sees, so a new shortcut needs its two strings in LanguageString and a place
            // here.
            List<Shortcut> shortcuts = new List<Shortcut>()
            {
                new Shortcut { Action = LanguageString.SwitchFullscreenMode, KeyboardShortcut = LanguageString.LeftAltF },
                new Shortcut { Action = LanguageString.RotateDisplayLeft, KeyboardShortcut = LanguageString.LeftAltlef },
                new Shortcut { Action = LanguageString.RotateDisplayRight, KeyboardShortcut = LanguageString.LeftAltright },
                new Shortcut { Action = LanguageString.ResizeWindowToPixelPerfect, KeyboardShortcut = LanguageString.LeftAltg },
                new Shortcut { Action = LanguageString.ResizeWindowToRemoveBlackBorders, KeyboardShortcut = LanguageString.LeftAltwDoubleleftclick },
                new Shortcut { Action = LanguageString.ClickOnHOME, KeyboardShortcut = LanguageString.LeftAlthMiddleclick },
                new Shortcut { Action = LanguageString.ClickOnBACK, KeyboardShortcut = LanguageString.LeftAltbRightclick },
                new Shortcut { Action = LanguageString.ClickOnAPPSWITCH, KeyboardShortcut = LanguageString.LeftAlts4thclick },
                new Shortcut { Action = LanguageString.ClickOnMENUUnlockScreen, KeyboardShortcut = LanguageString.LeftAltm },
                new Shortcut { Action = LanguageString.ClickOnVOLUMEUP, KeyboardShortcut = LanguageString.LeftAltup },
                new Shortcut { Action = LanguageString.ClickOnVOLUMEDOWN, KeyboardShortcut = LanguageString.LeftAltdown },
                new Shortcut { Action = LanguageString.TurnDeviceScreenOffKeepMirroring, KeyboardShortcut = LanguageString.LeftAlto },
                new Shortcut { Action = LanguageString.TurnDeviceScreenOn, KeyboardShortcut = LanguageString.LeftAltShifto },
                new Shortcut { Action = LanguageString.RotateDeviceScreen, KeyboardShortcut = LanguageString.LeftAltr },
                new Shortcut { Action = LanguageString.ExpandNotificationPanel, KeyboardShortcut = LanguageString.LeftAltn5thclick },
                new Shortcut { Action = LanguageString.ExpandSettingsPanel, KeyboardShortcut = LanguageString.LeftAltnnDouble5thclick },
                new Shortcut { Action = LanguageString.CollapsePanels, KeyboardShortcut = LanguageString.LeftAltShiftn },
                new Shortcut { Action = LanguageString.CopyToClipboard, KeyboardShortcut = LanguageString.LeftAltc },
                new Shortcut { Action = LanguageString.CutToClipboard, KeyboardShortcut = LanguageString.LeftAltx },
                new Shortcut { Action = LanguageString.SynchronizeClipboardsAndPaste, KeyboardShortcut = LanguageString.LeftAltv },
                new Shortcut { Action = LanguageString.InjectComputerClipboardText, KeyboardShortcut = LanguageString.LeftAltShiftv },
                new Shortcut { Action = LanguageString.Enable_disableFPSSounterOnStdout, KeyboardShortcut = LanguageString.LeftAlti },
                new Shortcut { Action = LanguageString.PinchToZoom, KeyboardShortcut = LanguageString.Ctrlclickandmove },
            };

            foreach (var shortcut in shortcuts)
            {
                // Rows.Add fills cells in column order, matching the order the designer added the
                // columns. The first value therefore lands in the description column and the
                // second in the key column, and swapping the arguments would swap their content.
                dgvRealTimeShortcutKey.Rows.Add(shortcut.Action , shortcut.KeyboardShortcut);
            }

            // This is set after the rows are added, so every row rejects editing. Because
            // AllowUserToAddRows is already off in the designer, the user can neither change nor
            // extend the list.
            dgvRealTimeShortcutKey.ReadOnly = true;

        }
    }
}

/*
 * Shows the SIP account settings for the project node selected in the main form's tree. On load,
 * the back button gets its localized text. DirSet then builds every path from that node's
 * directory plus a suffix for each upload type, and creates any media folders that are missing.
 * LoadSipSettings then hands the SIP settings file path to the embedded account control, so DirSet
 * must run first. Escape is routed to the back button, which closes the form, and errors in either
 * loading step are shown in a message box rather than thrown.
 */
using System;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using System.IO;
using static myDefs;

namespace PanelConfigurator.Views.FormSIPSettings
{
    public partial class FormSIPSettings : Form
    {
        private readonly ResidanceInfo _residanceInfo;
        /// <summary>
        /// Created and docked to fill the form in InitializeComponent; it receives the settings
        /// file path in LoadSipSettings.
        /// </summary>
        oSipAccount SipSettingsAccounts;
        /// <summary>
        /// Stays empty if DirSet throws before assigning it, and LoadSipSettings then passes that
        /// empty string on.
        /// </summary>
        string sipSettingFilePath = "";
        string configfilePath = "";
        string doorBellFilesDirectory = "";
        string sipRingFilesDirectory = "";
        string advertisementsFilesDirectory = "";
        string wallpaperFilesDirectory = "";
        string logoPanelFileDir = "";
        string launcherLogoFilesDir = "";

        /// <summary>
        /// Built from the same upload type as sipRingFilesDirectory, so both hold the same path and
        /// its existence check finds the folder already created.
        /// </summary>
        string sipRunFileDirectory = "";

        public int selectedObjectTypesId_DoorBell = -1; // Seçilen kapı zilini tutar
        public int selectedDefinedControlId_DoorBell = -1;// Seçilen kapı zilini tutar

        public FormSIPSettings(ResidanceInfo residanceInfo)
        {
            _residanceInfo = residanceInfo;

            InitializeComponent();
        }

        private void FormSIPSettings_Load(object sender, EventArgs e)
        {
            // Set before any file work, so the button is labelled even when loading fails.
            btnBack.Text = LanguageString.BackEsc;

            DirSet();
            LoadSipSettings();
        }

        private void LoadSipSettings()
        {
            try
            {
                // Any exception thrown here is caught and reported, and the form stays open.
                SipSettingsAccounts.StartLoad(sipSettingFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageString.ErrorDoublePoint.@_() + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is turned into a back-button click, which closes the form; the key is still
            // passed on to the base handler.
            if (keyData == (Keys.Escape))
            {
                btnBack.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void DirSet()
        {
            try
            {
                #region Dosya Dizini Belirleme
                // Each path joins the full name of the DirectoryInfo held in the selected tree
                // node's Tag with a suffix for its upload type; with no selected node or a Tag of
                // another type, this throws and the remaining paths stay empty.
                sipSettingFilePath = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + GetFileUploadPath(FILE_UPLOAD_TYPE.ConfigFileSip);
                configfilePath = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + GetFileUploadPath(FILE_UPLOAD_TYPE.ConfigFile);
                doorBellFilesDirectory = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + GetFileUploadPath(FILE_UPLOAD_TYPE.Doorbell);
                sipRingFilesDirectory = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + GetFileUploadPath(FILE_UPLOAD_TYPE.SipBell);
                advertisementsFilesDirectory = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + GetFileUploadPath(FILE_UPLOAD_TYPE.Advertisements);
                wallpaperFilesDirectory = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + GetFileUploadPath(FILE_UPLOAD_TYPE.Wallpaper);
                logoPanelFileDir = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + GetFileUploadPath(FILE_UPLOAD_TYPE.PanelLogo);
                launcherLogoFilesDir = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + GetFileUploadPath(FILE_UPLOAD_TYPE.LauncherLogo);

                sipRunFileDirectory = ((DirectoryInfo)myDefs.MainForm.tvProject.SelectedNode.Tag).FullName + GetFileUploadPath(FILE_UPLOAD_TYPE.SipBell);
                //Klasör Yoksa
                if (!Directory.Exists(doorBellFilesDirectory)) { Directory.CreateDirectory(doorBellFilesDirectory); }// Kapı Zil Sesleri
                // Only folder paths are created here; the SIP settings and config file paths are
                // not checked.
                if (!Directory.Exists(sipRingFilesDirectory)) { Directory.CreateDirectory(sipRingFilesDirectory); }// SIP Ring Sesleri
                if (!Directory.Exists(sipRunFileDirectory)) { Directory.CreateDirectory(sipRunFileDirectory); }
                if (!Directory.Exists(advertisementsFilesDirectory)) { Directory.CreateDirectory(advertisementsFilesDirectory); }// Reklam Dosyaları
                if (!Directory.Exists(wallpaperFilesDirectory)) { Directory.CreateDirectory(wallpaperFilesDirectory); }// Arkaplan Dosyaları
                if (!Directory.Exists(logoPanelFileDir)) { Directory.CreateDirectory(logoPanelFileDir); }// Logo Dosyaları
                if (!Directory.Exists(launcherLogoFilesDir)) { Directory.CreateDirectory(launcherLogoFilesDir); }// Launcher Logo Dosyaları
                #endregion
            }
            catch (Exception ex)
            {
                // Reports failures from the path building or folder creation; loading then
                // continues with whatever paths were set.
                MessageBox.Show(LanguageString.ErrorDoublePoint.@_() + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

/*
 * Gathers the state and fixed values the whole program reads through static access. The main form,
 * the projects folder and the two database managers sit in static fields that other code assigns,
 * so each stays null until then. The rest is constants and static strings: shell commands sent to
 * panels, paths below a server or client folder, package file and install names, model names, and
 * enums whose members carry ShortDescription texts. Paths built from Application.StartupPath are
 * static fields rather than constants, and their initializers run in textual order when the class
 * is first used. serverDbEmptyPath rebuilds the empty residence database from its schema when
 * needed, three small builders fill the combo lists once, and FormGeneralHost closes the form
 * shown in MainForm's selected tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using PanelConfigurator;
using SolvoRix.ComponentModel;

/// <summary>
/// The program's global state, constants and combo lists. It stands in the global namespace,
/// where its callers' "using static myDefs" finds it.
/// </summary>
public static class myDefs
{
    /// <summary>
    /// Null until assigned; FormGeneralHost.Back reads it with ?. so a call before assignment does
    /// nothing.
    /// </summary>
    public static MainForm MainForm;
    public static DirectoryInfo ProjectsDirectory;
    public static string ProjectsPath;

    // Database files and versions.
    public static databaseManager dbProject;
    public static databaseManager dbResidence;
    /// <summary>
    /// The DBVersion PromptDBUpdate brings residence databases to: its last step, key 31, leaves 32.
    /// </summary>
    public const int lastDbVersion = 32;
    /// <summary>
    /// The same file name that ends defaultServerDBFile.
    /// </summary>
    public const string Panel_DB_Name = "Server1.db";
    /// <summary>
    /// A path on the panel itself, so it uses forward slashes, unlike the backslash paths below
    /// that point into local folders.
    /// </summary>
    public const string defaultServerDBFile = "/sdcard/smarthome/database/Server1.db";
    /// <summary>
    /// The empty residence database copied for each new server. It is built from the shipped
    /// Schema/residence.sql the first time it is asked for.
    /// </summary>
    public static string serverDbEmptyPath
    {
        // Every read checks both files' write times, so each access costs file-system calls even
        // when nothing is rebuilt.
        get
        {
            // Built from the application base directory, so the result does not depend on the
            // current working directory.
            string schemaDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Schema");
            string path = Path.Combine(schemaDir, "ServerEmpty.db");
            string schema = Path.Combine(schemaDir, "residence.sql");
            // Rebuilds when the file is missing or older than the schema. For example, if
            // residence.sql is edited after ServerEmpty.db was written, the schema's time is later
            // and the next read builds a fresh copy.
            if (!File.Exists(path) || File.GetLastWriteTimeUtc(path) < File.GetLastWriteTimeUtc(schema))
            {
                // File.Delete does nothing for a missing file. Removing the target first is
                // required, because File.Move throws when the destination already exists.
                File.Delete(path);
                // Clears a .tmp left behind by an earlier build that did not finish, so
                // CreateFromSchema starts from nothing.
                File.Delete(path + ".tmp");
                // Building under the .tmp name means a half-built database never carries the final
                // name. If the build throws, the final file stays absent and the next read tries
                // again.
                databaseManager.CreateFromSchema(path + ".tmp", schema);
                File.Move(path + ".tmp", path);
            }
            // Returns the path, not a copy; callers copy the file themselves for each new server.
            return path;
        }
    }

    /// <summary>
    /// Starts at 0, like any static int, and is shared by every caller.
    /// </summary>
    public static int migrationPanelCount;

    public const string MessageBoxCompanyName = "Pelvevel Panel Configurator";
    // Upper-casing of device and address names must not depend on the user's culture (Turkish i).
    public static readonly CultureInfo England = new CultureInfo("en-GB");
    /// <summary>
    /// A background colour; the code shown only defines it.
    /// </summary>
    public static readonly Color ErrorColor = Color.MistyRose;

    // Panels are reached over SSH as root on the standard port.
    public const string SSHPnlUser = "root";
    public const string SSHPnlPass = "pelvevel";
    /// <summary>
    /// Used together with SSHPnlUser for every panel connection.
    /// </summary>
    public const int SSHPnlPort = 22;

    // The local client's folder under a server's Clients; cSipConfigFile skips it by this name.
    public const string strLOCAL = "Local";
    public const string activeValue = "1";
    public const string passiveValue = "0";
    // The folders of the default files shipped beside the program; each ends with "\".
    public static string DefSmartHomeFiles = Application.StartupPath + "\\DefaultFiles\\";
    public static string DefApkFiles = Application.StartupPath + "\\DefaultFiles\\apk\\";
    public static string DefConfFiles = Application.StartupPath + "\\DefaultFiles\\config\\";
    public static string DefAndroidFiles = Application.StartupPath + "\\DefaultFiles\\android\\";
    public static string DefZipFile = Application.StartupPath + "\\DefaultFiles\\zip\\";
    public static string wwwFilePath = DefSmartHomeFiles + "www.tar";
    public static string generalIcon = Application.StartupPath + "\\images\\general.png";
    // The key of the encrypted application packages is not part of this source.
    public static string privateSecure;

    public const int languagesCount = 25;
    public const int dscMinOsVersion = 10;
    public const int DSCVersion = 1;
    public const string jobDefaultInterval = "0";
    public const string jobDefaultJobDelay = "0";
    // Input/output count per EIO module type (the "Type" attribute of the module).
    public static readonly int[] DeviceEIOMaxCon = { 0, 8, 12, 8, 12, 12, 2, 4 };

    public static class SSH_COMMANDS
    {
        /// <summary>
        /// Most entries end with a space so that an argument can be appended. For example,
        /// installApp plus a path gives "pm install -r " followed by that path.
        /// </summary>
        public const string deleteCommand = "rm -rf ";
        public const string rm = "rm -f ";
        /// <summary>
        /// Same text as deleteCommand; rm, by contrast, uses -f without -r and removes no folders.
        /// </summary>
        public const string rmDirectory = "rm -rf ";
        public const string rmCsip = "rm -rf /data/data/com.csipsimple";
        public const string chmod = "chmod 7777 ";
        public const string installApp = "pm install -r ";
        public const string uninstallApp = "pm uninstall ";
        /// <summary>
        /// Takes package plus activity, for example a package id from PACKAGE_INSTALLED_NAME
        /// followed by an entry from PACKAGE_START_ACTIVITY.
        /// </summary>
        public const string startApp = "am start -n ";
        public const string forceStopApp = "am force-stop ";
        /// <summary>
        /// Followed by a package name and then awk. The awk step prints the second column of each
        /// ps line, the process id, and xargs passes those ids to kill -9.
        /// </summary>
        public const string psGrep = "ps | grep ";
        // Appended to psGrep + package: kills the process found.
        public const string awk = " | awk '{print $2}' | xargs kill -9";
        public const string reboot = "reboot";
        public const string versionTxt = "cat /boot/version.txt";
        /// <summary>
        /// Prints only the third line of version.txt, the line that holds the model name matched
        /// against AllPanelTypes.
        /// </summary>
        public const string panelVersionTxt = "sed -n '3p' /boot/version.txt";
        public const string backupDB = "cp -r /data/data/com.csipsimple/databases/com.csipsimple.db /mnt/sdcard/yonnetdb/";
        /// <summary>
        /// -d dumps the log and exits instead of following it; -t 500 limits the dump to the last
        /// 500 lines.
        /// </summary>
        public const string logcat = "logcat -d -t 500";
        public const string cpuInfo = "cat /proc/cpuinfo";
        public const string upTime = "uptime";
        /// <summary>
        /// Writes the current system time into the hardware clock so that it survives a reboot.
        /// </summary>
        public const string hwClock = "hwclock -w";
        /// <summary>
        /// Reads the MAC address of the eth0 interface from sysfs; the next command reads wlan0
        /// instead.
        /// </summary>
        public const string pelvevel2Mac = "cat /sys/class/net/eth0/address";
        public const string pelvevelOthersMac = "cat /sys/class/net/wlan0/address";
        public const string pmListContentShell = "pm list packages org.chromium";
        public const string comTestingIsRunning = "ps | grep testing";
        /// <summary>
        /// The steps are joined with ";", so each one runs even when the one before it fails.
        /// </summary>
        public const string stopTestingApk = "killall -9 cpueater ; pm uninstall com.testing; rm /system/preinstall/TestPelvevel.apk";
        public const string startCharge = "echo 1 > /sys/class/power_supply/battery/charging_enabled";
        // The checks print OK or NOK on their first line.
        public const string isDscFileExist = "if [ -f /mnt/sdcard/smarthome/config/dsc ]; then echo OK; else echo NOK; fi";
        /// <summary>
        /// Creates an empty flag file, the same path that isDscFileExist tests for; dscFileDelete
        /// removes it.
        /// </summary>
        public const string dscFileCreate = "touch /mnt/sdcard/smarthome/config/dsc";
        public const string dscFileDelete = "rm -f /mnt/sdcard/smarthome/config/dsc";
        public const string dscExeStop = "killall -9 dsc";
        /// <summary>
        /// Follows the same OK or NOK reply shape as isDscFileExist.
        /// </summary>
        public const string languageFolderExist = "if [ -d /mnt/sdcard/smarthome/language ]; then echo OK; else echo NOK; fi";
        /// <summary>
        /// ls -1 puts one entry per line and wc -l counts those lines, so an empty folder gives 0.
        /// </summary>
        public const string languageFolderCount = "ls -1 /mnt/sdcard/smarthome/language | wc -l";
        public const string misscallFolderExist = "if [ -d /mnt/sdcard/smarthome/misscall ]; then echo OK; else echo NOK; fi";
        public const string warningsFolderExist = "if [ -d /mnt/sdcard/smarthome/audio/warnings ]; then echo OK; else echo NOK; fi";
    }

    /// <summary>Paths below a server or client folder, and the program's own source files.</summary>
    public static class LOCAL_PATH
    {
        /// <summary>
        /// Each path starts with a backslash so it can be appended straight to a server or client
        /// folder path. Folder paths end with a backslash; file paths do not.
        /// </summary>
        public const string advertisementPath = "\\smarthome\\images\\advertisements\\";
        public const string wallpaperPath = "\\smarthome\\images\\wallpaper\\";
        public const string logoPath = "\\smarthome\\images\\logo\\";
        public const string themePath = "\\smarthome\\images\\theme\\";
        public const string doorBellPath = "\\smarthome\\audio\\doorbell\\";
        public const string alarmRingPath = "\\smarthome\\audio\\alarm\\";
        public const string sipRingPath = "\\smarthome\\audio\\sip\\";
        public const string voiceMailPath = "\\smarthome\\audio\\voicemail\\";
        public const string warningsPath = "\\smarthome\\audio\\warnings\\";
        public const string sipRunPath = "\\smarthome\\audio\\sipaudio\\";
        /// <summary>
        /// Unlike the other folders, this one has no trailing backslash, so a separator is needed
        /// before a file name.
        /// </summary>
        public const string languagePath = "\\smarthome\\language";
        public const string configPath = "\\smarthome\\config\\config.json";
        public const string csipConfigPath = "\\smarthome\\config\\config_csip.json";
        public const string tempOffsetPath = "\\smarthome\\config\\TempOffset.cfg";
        public const string clientsPath = "\\Clients";
        public const string logTxt = "_log.txt";
        /// <summary>
        /// Static rather than const, because it is built from a run-time value. const allows only
        /// compile-time constants, and Application.StartupPath is not one.
        /// </summary>
        public static string browserSourcePath = DefApkFiles + "ContentShell.apk";
        public static string ProjectsGuidesPath = Application.StartupPath + "\\Guides\\";
    }

    public static class PACKAGE_FILE_NAME
    {
        public const string configJson = "config.json";
        public const string settingsJson = "settings.json";
        public const string sipConfigJson = "configs.json";
        public const string contentShellApk = "ContentShell.apk";
        public const string ioserviceExe = "ioservice.exe";
        public const string pelvevelLauncher = "PelvevelLauncher.apk";
        public const string pelvevelProLauncher = "PelvevelProLauncher.apk";
        public const string pelvevelPanelServer = "PelvevelPanelServer.apk";
        public const string stopAdbSh = "stopadb.sh";
    }

    public static class PACKAGE_INSTALLED_NAME
    {
        /// <summary>
        /// Android package ids: the names that pm uninstall, am force-stop and psGrep take, as
        /// opposed to the .apk file names.
        /// </summary>
        public const string csipSimpleApk = "com.csipsimple";
        public const string contentShellApk = "org.chromium.content_shell_apk";
        public const string pelvevelPanelServer = "com.peltevex.panelserver";
        public const string pelvevelClassicUI = "com.pelvevel.panel";
        public const string pelvevelMiniFullUI = "com.pelvevel.mini";
        public const string pelvevelMiniKey = "com.pelvevel.minikey";
        public const string pelveveliTouchUI = "com.pelvevel.itouch";
        public const string iX10ThemePackage = "com.pelvevel.ix10";
        public const string pelvevelLauncher = "com.pelvevel.launcher";
        public const string pelvevelTestPro = "com.pelvevel.pro.pelvevelprotest";
        public const string proTest = "com.pelvevel.protest";
        public const string oldTest = "com.testing";
        public const string stability = "com.pelvevel.stability";
    }

    public static class PACKAGE_START_ACTIVITY
    {
        /// <summary>
        /// The leading "/." makes the activity class relative to the package given before it in an
        /// am start -n argument.
        /// </summary>
        public const string csipSimple = "/.ui.SipHome";
        public const string testPro = "/.MainActivity";
    }

    public static class PACKAGE_INSTALL_PATH
    {
        /// <summary>
        /// Joining two constants yields a constant: "/mnt/sdcard/ContentShell.apk".
        /// </summary>
        public const string contentShellApk = "/mnt/sdcard/" + PACKAGE_FILE_NAME.contentShellApk;
    }

    /// <summary>The application packages beside the program.</summary>
    public static class PACKAGE_SOURCE_PATH
    {
        /// <summary>
        /// Several of these local names differ from the names used on the panel in
        /// PANEL_DIR_PACKAGE_FILE_NAME, so the two lists are not interchangeable.
        /// </summary>
        public static string pelvevelPanelServer = DefApkFiles + "PelvevelPanelServer.apk";
        public static string pelvevelTestPro = DefApkFiles + "MigrationTest.apk";
        public static string pelvevelIOService = DefApkFiles + "ioservice.exe";
        public static string pelvevelIOService64 = DefApkFiles + "ioservice64.exe";
        public static string pelvevelLauncherLandscape = DefApkFiles + "PelvevelLauncher.apk";
        public static string pelvevelLauncherPortrait = DefApkFiles + "PelvevelLauncherPortrait.apk";
        public static string pelvevelProLauncherI5 = DefApkFiles + "PelvevelProLauncher.apk";
        public static string pelvevelProLauncherPortraitI5 = DefApkFiles + "PelvevelProLauncherPortrait.apk";
        public static string pelvevelClassicUI = DefApkFiles + "PelvevelUIClassic.apk";
        public static string pelvevelMiniFullUI = DefApkFiles + "PelvevelMiniFull.apk";
        public static string pelvevelMiniKey = DefApkFiles + "PelvevelMiniKey.apk";
        public static string pelvevelMiniKeyLandscape = DefApkFiles + "PelvevelMiniKeyLandscape.apk";
        public static string pelvevelTouchUI = DefApkFiles + "PelvevelTouch.apk";
        public static string pelvevelTouchUI2 = DefApkFiles + "PelvevelTouch2.apk";
        public static string iX10ThemeAPKRar = DefApkFiles + "iX10.rar";
        public static string pelvevelKeyboard = DefApkFiles + "Keyboard.apk";
        public static string csipSimpleApk = DefApkFiles + "SipHomePro.apk";
        public static string csipSimpleApkLandscape = DefApkFiles + "SipHomeProLandscape.apk";
        public static string csipSimpleApkLandscapePOE = DefApkFiles + "SipHomeProLandscapePOE.apk";
        public static string csipSimpleApkPortraitPOE = DefApkFiles + "SipHomeProPortraitPOE.apk";
        public static string stopAdbSHPath = DefApkFiles + "stopadb.sh";
        public static string dscPath = DefApkFiles + "dsc";
    }

    /// <summary>File names in /mnt/sdcard/pelvevelAPK/ on the panel.</summary>
    public static class PANEL_DIR_PACKAGE_FILE_NAME
    {
        /// <summary>
        /// The server package is stored as SERVER.apk on the panel, not under its local file name.
        /// </summary>
        public const string pelvevelPanelServer = "SERVER.apk";
        public const string pelvevelUI = "ui.apk";
        public const string pelvevelProTest = "MigrationTest.apk";
        public const string keyboardApk = "keyboard.apk";
        public const string sipApk = "SipHomePro.apk";
        public const string sipApkLandscape = "SipHomeProLandscape.apk";
        public const string sipApkLandscapePOE = "SipHomeProLandscapePOE.apk";
        public const string sipApkPortraitPOE = "SipHomeProPortraitPOE.apk";
    }

    public static class PANEL_CONNECTION_MODE
    {
        /// <summary>
        /// Upper case, unlike strLOCAL's "Local"; an ordinal comparison tells the two apart.
        /// </summary>
        public const string local = "LOCAL";
    }

    public static class PANEL_UI_MODE
    {
        public const string client = "client";
    }

    /// <summary>Model names as the third line of /boot/version.txt gives them, as "I5-7Plus".</summary>
    public static class AllPanelTypes
    {
        /// <summary>
        /// Matches must be exact. "I5-7" is a prefix of "I5-7Plus", so a StartsWith or Contains
        /// test would accept both models.
        /// </summary>
        public const string I5_10 = "I5-10";
        public const string I5_7 = "I5-7";
        public const string I5_7Plus = "I5-7Plus";
        public const string PELVEVEL_10 = "PELVEVEL-10";
        public const string PELVEVEL_7 = "PELVEVEL-7";
        public const string PELVEVEL_i7Plus = "PELVEVEL-i7Plus";
        public const string PELVEVEL_DOOR = "PELVEVEL-DOOR";
    }

    // The I/O layouts of the panel models, each listing the model names that have it.
    public class PanelType1 { public List<string> Types = new List<string> { AllPanelTypes.I5_10, AllPanelTypes.I5_7 }; }
    /// <summary>
    /// Each instance builds its own new list, so changing one instance's Types leaves other
    /// instances unchanged.
    /// </summary>
    public class PanelType2 { public List<string> Types = new List<string> { AllPanelTypes.PELVEVEL_10, AllPanelTypes.PELVEVEL_7 }; }
    public class PanelType3 { public List<string> Types = new List<string> { AllPanelTypes.I5_7Plus }; }
    public class PanelType4 { public List<string> Types = new List<string> { AllPanelTypes.PELVEVEL_i7Plus }; }
    public class PanelType5 { public List<string> Types = new List<string> { AllPanelTypes.PELVEVEL_DOOR }; }
    /// <summary>
    /// Covers the models of PanelType1 plus I5_7Plus from PanelType3.
    /// </summary>
    public class PanelType1ApplyIp { public List<string> Types = new List<string> { AllPanelTypes.I5_10, AllPanelTypes.I5_7, AllPanelTypes.I5_7Plus }; }

    public enum Product_Type
    {
        /// <summary>
        /// The zero member carries an empty short text, so it shows as blank wherever that text is
        /// displayed.
        /// </summary>
        [ShortDescription("")] Panel = 0,
        [ShortDescription("Panel")] TOUCH_PANEL = 1,
        /// <summary>
        /// Server is 2; the members are read by their explicit values.
        /// </summary>
        [ShortDescription("Server")] SERVER = 2
    }

    public enum Product_Size
    {
        /// <summary>
        /// Value 0 means no size chosen and carries an empty short text; the analog variants sit
        /// after the servers, from 12 to 14.
        /// </summary>
        [ShortDescription("")] NONE = 0,
        [ShortDescription("i4 10\"")] I4_10INCH = 1,
        [ShortDescription("i4 7\"")] I4_7INCH = 2,
        [ShortDescription("i4 i7Plus")] I4_i7Plus = 3,
        [ShortDescription("i5 10\"")] I5_10INCH = 4,
        [ShortDescription("i5 7\"")] I5_7INCH = 5,
        [ShortDescription("i5 i7Plus")] I5_i7Plus = 6,
        [ShortDescription("iX10")] iX10 = 7,
        [ShortDescription("Home Server")] HOME_SERVER = 8,
        [ShortDescription("iS1")] iS1_SERVER = 9,
        [ShortDescription("iS12")] iS12_SERVER = 10,
        [ShortDescription("iNode Logic")] iNode_Logic = 11,
        [ShortDescription("i5 10\" Analog")] I5_10INCH_Analog = 12,
        [ShortDescription("i5 7\" Analog")] I5_7INCH_Analog = 13,
        [ShortDescription("i5 i7Plus Analog")] I5_i7Plus_Analog = 14
    }

    // The ProductContent column: 1 iM4/iHome full UI, 2 iMini key UI.
    public enum Product_Detail
    {
        /// <summary>
        /// 0 is the unset value with an empty text; FULL and IKEY are the two ProductContent values
        /// the comment above names.
        /// </summary>
        [ShortDescription("")] NONE = 0,
        [ShortDescription("Full")] FULL = 1,
        [ShortDescription("iKey")] IKEY = 2,
        [ShortDescription("UI Classic")] UI_CLASSIC = 3,
        [ShortDescription("iTouch")] iTouch = 4,
        [ShortDescription("iX10 UI")] iX10_UI = 5
    }

    public enum PRODUCT_FORM
    {
        /// <summary>
        /// 0 is unset; 1 and 2 pick the orientation.
        /// </summary>
        [ShortDescription("")] NONE = 0,
        [ShortDescription("Landscape")] LANDSCAPE = 1,
        [ShortDescription("Portrait")] PORTRAIT = 2
    }

    // Stored as isServer ? 1 : 3.
    public enum PANEL_ADD_TYPE
    {
        [ShortDescription("Server")] SERVER = 1,
        [ShortDescription("Local")] LOCAL = 2,
        [ShortDescription("Remote")] REMOTE = 3
    }

    /// <summary>
    /// No explicit values, so FullMigration is 0, OnlyDBMigration 1 and TestMigration 2.
    /// </summary>
    public enum MigrationType { FullMigration, OnlyDBMigration, TestMigration }

    /// <summary>
    /// Implicit values run from ConfigFile 0 to Advertisements 8, the order GetFileUploadPath
    /// switches on.
    /// </summary>
    public enum FILE_UPLOAD_TYPE { ConfigFile, ConfigFileSip, SipBell, Doorbell, Wallpaper, PanelLogo, LauncherLogo, AlarmMp3, Advertisements }

    /// <summary>
    /// The path of an uploaded file or folder below a server or client folder.
    /// </summary>
    public static string GetFileUploadPath(FILE_UPLOAD_TYPE type)
    {
        // ConfigFile and ConfigFileSip give file paths; the others give folders ending in a
        // backslash. Advertisements and any value cast from an int outside the enum reach the
        // default branch and get the advertisement folder.
        switch (type)
        {
            case FILE_UPLOAD_TYPE.ConfigFile: return LOCAL_PATH.configPath;
            case FILE_UPLOAD_TYPE.ConfigFileSip: return LOCAL_PATH.csipConfigPath;
            case FILE_UPLOAD_TYPE.SipBell: return LOCAL_PATH.sipRingPath;
            case FILE_UPLOAD_TYPE.Doorbell: return LOCAL_PATH.doorBellPath;
            case FILE_UPLOAD_TYPE.Wallpaper: return LOCAL_PATH.wallpaperPath;
            case FILE_UPLOAD_TYPE.PanelLogo: return LOCAL_PATH.logoPath;
            // This folder has no LOCAL_PATH constant; the literal is the only place it is spelled
            // out.
            case FILE_UPLOAD_TYPE.LauncherLogo: return "\\smarthome\\images\\launcher\\";
            case FILE_UPLOAD_TYPE.AlarmMp3: return LOCAL_PATH.alarmRingPath;
            default: return LOCAL_PATH.advertisementPath;
        }
    }

    public static class JobTypes
    {
        /// <summary>
        /// Job type ids given as plain ints, not an enum, so they compare directly with stored
        /// numbers.
        /// </summary>
        public const int CACHE_IO = 8;
        public const int CACHE_ACT_TEMP = 9;
    }

    public static class ObjectTypes
    {
        /// <summary>
        /// Device is 1 and DoorBell is 2, the same values as objectType.Device and Scenario in the
        /// enum below, but the two are separate codings.
        /// </summary>
        public const int Device = 1;
        public const int DoorBell = 2;
    }

    public static class DeviceTypes
    {
        public const int DT_SCENARIO = 7;
    }

    public static class DeviceSecondTypes
    {
        public const int DT_NOT_REGISTERED = 0;
    }

    public static class AuthLevel
    {
        public const int User = 1;
    }

    /// <summary>
    /// Values count up from 1: HEATING_OFF is 2, COOLING_ON 3 and COOLING_OFF 4, so 0 names no
    /// member.
    /// </summary>
    public enum TERMOSTAT_JOBS_TYPE { HEATING_ON = 1, HEATING_OFF, COOLING_ON, COOLING_OFF }
    public enum TERMOSTAT_CONTROLLER_MODE { HEATING = 1, COOLING, HEATINGCOOLING }
    /// <summary>
    /// ACTUAL is 1 through STEPDOWN at 6.
    /// </summary>
    public enum TERMOSTAT_ADDITIONAL_ENTITIES { ACTUAL = 1, PROCESS, ROOMCONTROLLER, SPECIALMODE, STEP, STEPDOWN }
    /// <summary>
    /// Values run from ROOM_SERVIVE 1 to SHOPPING 15, each one above the member before it.
    /// </summary>
    public enum DeviceType { ROOM_SERVIVE = 1, CLEANING, TAXI, SPA, MASSAGE, POOL, SHUTTLE, VALE, VEHICLE_WASH, DRY_CLEANING, BELLBOY, MEDICAL, RENOVATION, RESERVATION, SHOPPING }
    public enum myLanguages { TR = 1, EN }
    public enum BasicQueryCommandType { ServiceInsert_Type = 1 }
    public enum WebGuideType { Kurumsal = 1, QRMenu, Tahakkuk }
    public enum SiteType { Site = 1 }
    /// <summary>
    /// Senaryo is an alias with Scenario's value 2. Curtain follows it as 3 and Panel is 4. Since
    /// two names share 2, Enum.ToString of 2 may give either name.
    /// </summary>
    public enum objectType { Device = 1, Scenario, Senaryo = Scenario, Curtain, Panel }
    // The output function ids eioSave and checkFieldsForSave test: switched 1, 2 and 7, dimmers 5 and 6, shutters 3 and 4.
    public enum eioOutputType
    {
        /// <summary>
        /// An implicit value follows the member just before it, not the highest so far. So
        /// TIMED_ANALOG_OUTPUT is 6, after ANALOG_OUTPUT 5, even though PULSE_OUTPUT_RETRIGGER sits
        /// at 7.
        /// </summary>
        NONE = 0, OUTPUT, PULSE_OUTPUT, PULSE_OUTPUT_RETRIGGER = 7, ANALOG_OUTPUT = 5, TIMED_ANALOG_OUTPUT,
        /// <summary>
        /// By the same rule INTERNAL_TIMED_4_RELAIS is 4 and INTERNAL_TIMED_3_5_RELAIS_WITH_INPUTS
        /// is 9.
        /// </summary>
        INTERNAL_TIMED_3_RELAIS = 3, INTERNAL_TIMED_4_RELAIS, INTERNAL_TIMED_3_5_RELAIS = 8, INTERNAL_TIMED_3_5_RELAIS_WITH_INPUTS
    }
    // The object and control type ids FormControls.Labels.cs lays out: lighting 1, curtain 2, blind 3, others 5; Switch 1, Analog Scene 2, Level 3, Status 4.
    public enum uiObjectType { Light = 1, LightDimmer = 5, Cover = 2, Fan }
    /// <summary>
    /// Manual is 4; the names after lightControl 1 count on from it, so lightDimmerControl is 2 and
    /// IconControl is 3.
    /// </summary>
    public enum uiControlType { Manual = 4, lightControl = 1, lightDimmerControl, IconControl }
    public enum uiDeviceType { EIO = 10 }
    public enum uiDevicesList { Interlock_Control_Modul = 1 }
    // FormControls.checkFieldsForSave: the categories are the device type (Preset) ids, 1 KNX with typed
    // addresses, 2 IO, 5 URL, 10 EIO; within EIO the object type ids, 1 lighting, 2 curtain, 3 shutter,
    // 5 general; AC is object type 4.
    public enum objectTypes { IirMaster = 1, IOInterfaceMaster = 2, AC = 4, Light = 5, Timer = 6, EIOInterface = 10, Lighting = 1, Climate = 2, eBlock = 3, Curtain = 5 }
    // The object type ids within the KNX and IO categories: IO's Light is the general object.
    public enum deviceTypes { Button = 1, Curtain, Roller, Climate, Sensor, Light = 5 }
    // The control type ids FormControls.Labels.cs lays out: curtain 5 and 8, shutter 3 and 6.
    public enum controlTypes { normalButtonBit = 1, normalButtonWord, normalValue, readOnlyStatus, triggerButton = 4, openClose = 5, curtainWithStatus = 8, rollerWithPercent = 3, rollerWithPercentAndStatus = 6 }
    /// <summary>
    /// Normal_Button_Bit 1, Normal_Value 2, Read_Only_Bit 3.
    /// </summary>
    public enum sensorControlTypes { Normal_Button_Bit = 1, Normal_Value, Read_Only_Bit }
    // cmbClimateType's index 1 shows the status address and the cool and heat values.
    public enum climateTypes { one_bit_controlled = 1 }
    // The output functions eioSave writes: dimmers 5 and 6, shutters 3.
    public enum EioOutputFuncs { CurtainFunc = 5, BlindsFunc = 6, AhtSystemFunc = 3 }
    public enum DeviceEncategory { AC = 4 }
    public enum secondDeviceType { AC = 1 }
    /// <summary>
    /// acTempFunc is 1 and cbTempFunc is 2.
    /// </summary>
    public enum acControlFunc { acTempFunc = 1, cbTempFunc }

    // Combo box sources: Key is the stored value, Value the text shown.
    public static List<KeyValuePair<int, string>> listEIOFunctionType = new List<KeyValuePair<int, string>>
    {
        new KeyValuePair<int, string>((int)eioOutputType.NONE, "None"),
        new KeyValuePair<int, string>((int)eioOutputType.OUTPUT, "Output"),
        new KeyValuePair<int, string>((int)eioOutputType.PULSE_OUTPUT, "Pulse Output"),
        new KeyValuePair<int, string>((int)eioOutputType.PULSE_OUTPUT_RETRIGGER, "Pulse Output Retrigger"),
        new KeyValuePair<int, string>((int)eioOutputType.ANALOG_OUTPUT, "Analog Output"),
        new KeyValuePair<int, string>((int)eioOutputType.TIMED_ANALOG_OUTPUT, "Timed Analog Output"),
        new KeyValuePair<int, string>((int)eioOutputType.INTERNAL_TIMED_3_RELAIS, "Internal Timed 3 Relays"),
        new KeyValuePair<int, string>((int)eioOutputType.INTERNAL_TIMED_4_RELAIS, "Internal Timed 4 Relays"),
        new KeyValuePair<int, string>((int)eioOutputType.INTERNAL_TIMED_3_5_RELAIS, "Internal Timed 3+5 Relays"),
        new KeyValuePair<int, string>((int)eioOutputType.INTERNAL_TIMED_3_5_RELAIS_WITH_INPUTS, "Internal Timed 3+5 Relays With Inputs"),
    };

    /// <summary>
    /// Each call builds a new list, so two combo boxes never share one list object. With no texts
    /// the result is an empty list.
    /// </summary>
    static List<KeyValuePair<int, string>> List(params string[] texts)
    {
        // Keys count from 1 in the order given.
        List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
        for (int i = 0; i < texts.Length; i++)
            list.Add(new KeyValuePair<int, string>(i + 1, texts[i]));
        return list;
    }

    /// <summary>
    /// Keys are the rounded temperatures and texts always use "." as the decimal mark, whatever the
    /// user's culture. A step of zero or below would never end the loop, so it must be positive.
    /// </summary>
    static List<KeyValuePair<double, string>> Temperatures(double from, double to, double step, string unit = " °C")
    {
        List<KeyValuePair<double, string>> list = new List<KeyValuePair<double, string>>();
        // Adding a step again and again drifts, for example 0.1 three times gives
        // 0.30000000000000004. The half-step margin keeps the last value from being skipped, and
        // rounding to one decimal turns 0.30000000000000004 into the key 0.3 and the text "0.3
        // °C".
        for (double t = from; t <= to + step / 2; t += step)
            list.Add(new KeyValuePair<double, string>(Math.Round(t, 1), Math.Round(t, 1).ToString("0.0", CultureInfo.InvariantCulture) + unit));
        return list;
    }

    /// <summary>
    /// Builds keys from through to inclusive, with the unit appended to the text: Numbers(1, 10, "
    /// min") gives 1 "1 min" to 10 "10 min". When from is above to, the list is empty.
    /// </summary>
    static List<KeyValuePair<int, string>> Numbers(int from, int to, string unit)
    {
        List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
        for (int i = from; i <= to; i++)
            list.Add(new KeyValuePair<int, string>(i, i + unit));
        return list;
    }

    /// <summary>
    /// Keys are positions counting from 1, and they are the stored values, so reordering or
    /// inserting texts changes what a stored number means.
    /// </summary>
    public static List<KeyValuePair<int, string>> listControlType_Light = List("Switch", "Analog Scene", "Level", "Status");
    public static List<KeyValuePair<int, string>> listControlType_Blind = List("Open/Close", "Stop", "One Way", "Two Way", "Analog", "Analog 2");
    public static List<KeyValuePair<int, string>> listControlType_Curtain = List("Open/Close", "Stop", "Blind", "Blind With Status", "Analog (Switch on/off)", "Level", "One Way", "Two Way");
    public static List<KeyValuePair<int, string>> listControlType_General = List("Switch", "Analog Button", "Status", "URL");
    public static List<KeyValuePair<int, string>> listActionLogicActionType_KNX = List("On", "Off", "Toggle", "Value");
    public static List<KeyValuePair<int, string>> listActionLogicActionType_IO = List("On", "Off", "Toggle");
    public static List<KeyValuePair<int, string>> listActionLogicActionType_URL = List("Open URL");
    public static List<KeyValuePair<int, string>> listActionLogicActionType_EMAIL = List("Send E-mail");
    public static List<KeyValuePair<int, string>> listOutputTypeLogicActionType_EIO = List("On", "Off", "Toggle", "Pulse");
    /// <summary>
    /// Same texts as the list above but a separate list object.
    /// </summary>
    public static List<KeyValuePair<int, string>> listEIOCommandType = List("On", "Off", "Toggle", "Pulse");
    /// <summary>
    /// Key 0 is the "Choose" placeholder; Or and And take whatever values LogicCombinationCondition
    /// gives OR and AND.
    /// </summary>
    public static List<KeyValuePair<int, string>> listCombinationLogic = new List<KeyValuePair<int, string>>
    {
        new KeyValuePair<int, string>(0, "Choose"),
        new KeyValuePair<int, string>((int)PanelConfigurator.Logic.LogicCombinationCondition.OR, "Or"),
        new KeyValuePair<int, string>((int)PanelConfigurator.Logic.LogicCombinationCondition.AND, "And"),
    };
    /// <summary>
    /// Here Passive is key 2 and Active key 1, a different coding from the "1" and "0" strings of
    /// activeValue and passiveValue.
    /// </summary>
    public static List<KeyValuePair<int, string>> listAlarmActPassActionType = List("Active", "Passive");
    public static List<KeyValuePair<int, string>> listServicesPropertyType = List("Standard", "Complaint", "User Defined");
    public static List<KeyValuePair<int, string>> listJobActionIO = List("On", "Off", "Toggle");
    public static List<KeyValuePair<int, string>> listACNormalSendType = List("1 Bit", "1 Byte");
    public static List<KeyValuePair<int, string>> listACTempSendType = List("1 Byte", "2 Byte Float");
    public static List<KeyValuePair<int, string>> listAC_CutomPropertyType = List("Button", "Value", "Status");
    public static List<KeyValuePair<int, string>> listLogicRuleDscBaseType = List("Partition", "Zone");
    public static List<KeyValuePair<int, string>> listLogicRuleDscPartitionStatus = List("Armed", "Disarmed", "Alarm", "Ready", "Not Ready");
    public static List<KeyValuePair<int, string>> listLogicRuleDscZoneStatus = List("Open", "Closed", "Alarm", "Tamper", "Fault");

    public static List<KeyValuePair<int, string>> listTermostatSetPointSendSetPointTypeCombo = List("On Change", "Cyclic", "On Change And Cyclic");
    public static List<KeyValuePair<int, string>> listTermostatGeneralRoomControllerTypeCombo = List("Cooling", "Heating", "Heating And Cooling");
    public static List<KeyValuePair<int, string>> listTermostatSensorSendTypesCombo = List("On Change", "Cyclic", "On Change And Cyclic");
    public static List<KeyValuePair<int, string>> listTemperatureSensorForRoomControllerCombo = List("Internal", "External", "Internal And External");
    /// <summary>
    /// Ten entries, keys 1 to 10.
    /// </summary>
    public static List<KeyValuePair<int, string>> listTemperatureRoomControllerCalcTempTimeCombo = Numbers(1, 10, " min");
    public static List<KeyValuePair<int, string>> listTermostatOperationModeAfterResetCombo = List("Comfort", "Standby", "Economy", "Protect");
    public static List<KeyValuePair<int, string>> listTermostatRoomControllerModeAfterResetCombo = List("Heating", "Cooling", "Last Mode");
    /// <summary>
    /// Eleven entries, keys 0 to 10 with " °C" in the text.
    /// </summary>
    public static List<KeyValuePair<int, string>> listTemperatureListMaxManuelAdjustment = Numbers(0, 10, " °C");
    public static List<KeyValuePair<int, string>> listTemperatureListMinManuelAdjustment = Numbers(0, 10, " °C");
    /// <summary>
    /// 15.0 to 30.0 in 0.5 steps: 31 entries, since (30 - 15) / 0.5 = 30 steps plus the starting
    /// value.
    /// </summary>
    public static List<KeyValuePair<double, string>> listTemperatureListHeatComfort = Temperatures(15, 30, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureListCoolComfort = Temperatures(18, 32, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureListHeatStandby = Temperatures(10, 25, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureListCoolStandby = Temperatures(20, 35, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureListHeatEconomy = Temperatures(10, 25, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureListCoolEconomy = Temperatures(20, 35, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureListHeatProtect = Temperatures(3, 10, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureListFrostProtect = Temperatures(30, 40, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureHeatingLowThreshold = Temperatures(0, 5, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureHeatingHighThreshold = Temperatures(0, 5, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureCoolingLowThreshold = Temperatures(0, 5, 0.5);
    public static List<KeyValuePair<double, string>> listTemperatureCoolingHighThreshold = Temperatures(0, 5, 0.5);
    /// <summary>
    /// Twenty entries from 0.1 to 2.0; the rounding in Temperatures keeps keys such as 0.3 and 0.7
    /// exact to one decimal.
    /// </summary>
    public static List<KeyValuePair<double, string>> listTermostatOscilation = Temperatures(0.1, 2, 0.1);
    public static List<KeyValuePair<double, string>> listSetpointStepValue = Temperatures(0.1, 1, 0.1);
    /// <summary>
    /// Twenty-one entries from "-5.0 °C" to "5.0 °C", including 0.0; 0.5 is exact in binary, so
    /// these keys do not drift.
    /// </summary>
    public static List<KeyValuePair<double, string>> listTemperatureOfset = Temperatures(-5, 5, 0.5);

    // FormSIPSettings: oSipAccount's Back button and Escape go back through FormGeneral.
    public static FormGeneralHost FormGeneral = new FormGeneralHost();
    /// <summary>
    /// Has no state of its own; it reads MainForm each time Back is called.
    /// </summary>
    public class FormGeneralHost
    {
        /// <summary>Goes back from the screen in front: closes the form of MainForm's selected tab.</summary>
        public void Back()
        {
            // Null when MainForm is unassigned or when no tab is selected; then nothing is closed.
            // Only the tab's first control is checked, so the form must be that first child.
            // Closing raises the form's closing events, which can cancel the close.
            TabPage page = MainForm?.tabForms.SelectedTab;
            if (page != null && page.Controls.Count > 0 && page.Controls[0] is Form form)
                form.Close();
        }
    }
}

using System.IO;
using PanelConfigurator;

/// <summary>
/// The program's global state, constants and combo lists. It stands in the global namespace,
/// where its callers' "using static myDefs" finds it.
/// </summary>
public static class myDefs
{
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
    public const string Panel_DB_Name = "Server1.db";
    public const string defaultServerDBFile = "/sdcard/smarthome/database/Server1.db";
    /// <summary>
    /// The empty residence database copied for each new server. It is built from the shipped
    /// Schema/residence.sql the first time it is asked for.
    /// </summary>
    public static string serverDbEmptyPath
    {
        get
        {
            string schemaDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Schema");
            string path = Path.Combine(schemaDir, "ServerEmpty.db");
            if (!File.Exists(path))
            {
                databaseManager.CreateFromSchema(path + ".tmp", Path.Combine(schemaDir, "residence.sql"));
                File.Move(path + ".tmp", path);
            }
            return path;
        }
    }
}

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
}

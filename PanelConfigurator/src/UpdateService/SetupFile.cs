namespace PanelConfigurator.UpdateService
{
    /// <summary>
    /// A setup release the update web service lists (GetReleases, GetLastVersion). The program
    /// reads nothing from it yet.
    /// </summary>
    public class SetupFile
    {
    }

    /// <summary>
    /// A resource file of the update web service's index (GetResourceIndex).
    /// </summary>
    public class File
    {
    }
}

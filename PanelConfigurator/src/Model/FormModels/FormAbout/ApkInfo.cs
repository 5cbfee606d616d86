/*
 * Holds four nullable strings, a package name and three version values, with no logic.
 */
#nullable enable
namespace PanelConfigurator.Model.FormModels.FormAbout
{
    public class ApkInfo
    {
        public string? package { get; set; }
        public string? platformBuildVersionName { get; set; }
        public string? versionCode { get; set; }
        public string? versionName { get; set; }
    }
}

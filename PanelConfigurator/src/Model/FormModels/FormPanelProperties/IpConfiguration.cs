/*
 * Holds one static Id, shared by every caller in the process rather than per instance.
 */
#nullable enable
using PanelConfigurator.Code;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace PanelConfigurator.Model.FormModels.FormPanelProperties
{
    public static class IpConfiguration
    {
        public static long Id { get; set; }
    }
}

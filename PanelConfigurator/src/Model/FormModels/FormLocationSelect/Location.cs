/*
 * Pairs an integer Id with a nullable Name, with no logic.
 */
#nullable enable

namespace PanelConfigurator.Model.FormModels.FormLocationSelect
{
   public class Location
    {
        public int Id { get; set; }
        public string? Name { get; set; }    
    }
}

/*
 * Carries four string values and has no logic, so each property stays null until it is assigned.
 */
using System;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class Description  
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string ForWho { get; set; }
        public string Meaning { get; set; }
    }
}

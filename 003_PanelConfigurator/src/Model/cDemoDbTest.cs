#nullable enable



using Dapper;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Model.DatabaseModels;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SQLite;

namespace PanelConfigurator.Model
{
    /// <summary>
    /// Empty class with only a constructor; it has no members or behaviour yet.
    /// </summary>
    public class cDemoDbTest
    {
        public cDemoDbTest()
        {
            
        }

        
    }
}

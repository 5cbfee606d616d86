/*
 * Lists the EIO devices stored in a residence database for the selected flat. Top-level device
 * rows of type 10 are read, together with their Address and Type attributes, and each row is
 * turned into a NamedEIO. The database path comes from the ResidanceInfo given at construction.
 */
using Pelvevel;
using System;
using System.Collections.Generic;
using System.Linq;
using PanelConfigurator.Data;
using PanelConfigurator;
using Dapper;
using static PanelConfigurator.MainForm;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SQLite;

namespace SelleZa.Forms
{
    public class DBEIODeviceProvider : EIODeviceProvider
    {
        /// <summary>
        /// Set once in the constructor; ResidanceDBPath must be filled before GetEIODevices is
        /// enumerated.
        /// </summary>
        ResidanceInfo _residanceInfo = default;
        public DBEIODeviceProvider(ResidanceInfo residanceInfo)
        {
            this._residanceInfo = residanceInfo;
        }

        /// <summary>
        /// This is an iterator, so the database opens only when enumeration starts. It stays open
        /// until enumeration ends or the enumerator is disposed. The rows are loaded in full by
        /// ToList before the first item is yielded.
        /// </summary>
        public override IEnumerable<NamedEIO> GetEIODevices()
        {

            using (SQLiteConnection db = SqlBaseRepo.DBConnection(this._residanceInfo.ResidanceDBPath))
            {
                // The subqueries take the first Address and Type attribute of each device; a
                // device without them gets null columns. ParentId null or 0 limits the result to
                // top-level devices.
                string sql = @"select
Id,Name ,
(select   Value from DevicesAttributes where  DeviceId=Id  and Key='Address' LIMIT 1) as EioAddress,
(select   Value from DevicesAttributes where  DeviceId=Id  and Key='Type' LIMIT 1) as EioType
from Devices   WHERE (ParentId IS NULL OR ParentId=0) AND DeviceType=" + 10;

                var defs = db.Query<EIODef>(sql).ToList();

                foreach (var def in defs)
                {
                    // Model is always set to DX2; the EioType read from the database is not used
                    // here.
                    var d = new NamedEIO()
                    { 
                        Name= def.Name,
                        Host= def.EioAddress,
                        Model= EIOType.DX2,
                        
                    };
                    yield return d;


                }
            }

        }


        public class EIODef
        {
            public long Id { get; set; }
            public string Name { get; set; }
            public string EioAddress { get; set; }
            public EIOType EioType { get; set; }
        }
    }
}

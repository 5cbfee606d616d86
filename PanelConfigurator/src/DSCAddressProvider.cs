/*
 * Reads DSC partition and zone addresses, with their device names, from the residence database at
 * ResInfo.ResidanceDBPath. GetDSCZones first calls GetPartition, which opens its own connection.
 * If no partition is found, no zones are produced. Otherwise every ZoneId attribute becomes one
 * address under that single partition number.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using PanelConfigurator.Data;
using PanelConfigurator.Model;
using PanelConfigurator.Model.DatabaseModels;

namespace PanelConfigurator
{
    public class DSCAddressProvider : IDSCAddressProvider
    {
        /// <summary>
        /// Holds the database path used by every query. It is set once in the constructor.
        /// </summary>
        private readonly ResidanceInfo ResInfo;
        public DSCAddressProvider(ResidanceInfo res)
        {
            ResInfo = res;
        }
        public IEnumerable<DSCAddressWithName> GetDSCZones()
        {
            // Because this method is an iterator, nothing runs until enumeration starts, and this
            // connection stays open until the caller finishes or disposes the enumeration.
            using (var db = SqlBaseRepo.DBConnection(ResInfo.ResidanceDBPath))
            { 
               DSCAddressWithName partitionAddr=GetPartition();
               if (partitionAddr != null)
               {
                   // Every zone gets this one partition number. For example, partition 1 with
                   // ZoneId rows 3 and 5 yields (1,3) and (1,5).
                   int PartitionId = partitionAddr.Partition;
                   var da = db.Query<DevicesAttributes>("SELECT DeviceId,value from DevicesAttributes WHERE Key='ZoneId' ");
                   foreach (DevicesAttributes devicesAttribute in da)
                   {
                       long? DeviceId = devicesAttribute.DeviceId;
                       int zoneId = int.Parse(devicesAttribute.Value);
                       // Name is null when no Devices row matches the DeviceId.
                       string name= db.Query<string>("select Name from Devices where Id=@DevId limit 1", new  {DevId=DeviceId}).FirstOrDefault();
                       yield return new DSCAddressWithName(PartitionId, zoneId,name);
                   }
               }
                   
              
            }
        }

        public DSCAddressWithName GetPartition()
        {
            using (var db = SqlBaseRepo.DBConnection(ResInfo.ResidanceDBPath))
            { 
                string partitionId = null;
                
                // Any query failure leaves partitionId null, so the method returns null instead of
                // throwing.
                try
                {
                    partitionId= db.Query<string>("select Value from DevicesAttributes where Key='PartitionId' limit 1").FirstOrDefault();
                }
                catch (System.Exception)
                {
                }
                
                if (! string.IsNullOrEmpty(partitionId))
                {
                    int partition = int.Parse(partitionId);
                    long? partDevId= db.Query<long?>("select DeviceId from DevicesAttributes where Key='PartitionId' limit 1").FirstOrDefault();
                    string  name= db.Query<string>("select Name from Devices where Id=@DevId limit 1", new  {DevId=partDevId}).FirstOrDefault();
                    // The partition address uses zone 0.
                    return new DSCAddressWithName(partition,0,name);
                }

                // Null means no partition attribute was found, and GetDSCZones then yields
                // nothing.
                return null;
               
            }
           
        }
        
    
    }
}

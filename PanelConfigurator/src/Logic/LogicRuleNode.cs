/*
 * A diagram node bound to one LogicRules row and to a Devices row whose DevicesAttributes store
 * the rule's read address. Load pulls the rule and rebuilds Address from the device attributes
 * according to DeviceType. Save validates the node, writes the device and its attributes first,
 * then inserts or updates the rule. RuleData, Address and CompareValue are the shared state: Load
 * fills them and Save reads them, with Address deciding both the stored device type and the
 * address text.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using ITMessageBox;
using Pelvevel;
using Pelvevel.Logic;
using SelleZa.Forms;
using MindFusion.Diagramming;
using PanelConfigurator.Langs;
using PanelConfigurator.Logic;
using PanelConfigurator.Model.DatabaseModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PanelConfigurator.Logic
{
    [LogicToolBoxItem("Logic Rules", "Logic Rule ", null)]

    public class LogicRuleNode : LogicDiagramNode
    {
        public string ReadAddress1 { get; set; }
        public string ActiveValue1 { get; set; }
        public IAddress Address { get; set; }
        public CompareValueTypes CompareValueType { get; set; }
        public string CompareValue { get; set; }

   


        /// <summary>
        /// Replaced wholesale by Load; Save inserts when its LogicRuleId is zero or below and
        /// updates otherwise.
        /// </summary>
        public LogicRules RuleData { get; set; } = new LogicRules();

        public LogicRuleNode() : base()
        {
            TextFormat.Alignment = StringAlignment.Center;

            
            // out1 is declared below, but field initializers run before the constructor body, so
            // it already exists here; it is added to the inherited pattern rather than to a fresh
            // one.
            AnchorPattern.Points.Add(out1);

            ReArrangeAnchorPoints();
        }

        public BoolAnchorPoint out1 = new BoolAnchorPoint(0, 0, false, true);


        /// <summary>
        /// Loads the rule from db during construction, so an id with no matching row makes the
        /// constructor throw.
        /// </summary>
        public LogicRuleNode(int _LogicRulesId, System.Data.SQLite.SQLiteConnection db) : base()
        {
            TextFormat.Alignment = StringAlignment.Center;

            RuleData.LogicRuleId = _LogicRulesId;
       
            AnchorPattern.Points.Add(out1);

            ReArrangeAnchorPoints();

            Load(db, _LogicRulesId);
         
        }


        /// <summary>
        /// Overwrites RuleData entirely with the database row, so every rule field afterwards comes
        /// from the query.
        /// </summary>
        public void Load(System.Data.SQLite.SQLiteConnection db, int _LogicRuleId)
        {
            string sql = @"SELECT
            LogicRules.LogicRuleId,
            LogicRules.Name,
            LogicRules.DeviceId,
            LogicRules.DeviceType,
            LogicRules.ParentId,
            LogicRules.ReadAddress1,
            LogicRules.CompareValue,
            LogicRules.CompareValueType,
            LogicRules.LogicCondition,
            LogicRules.Description
            FROM
            LogicRules where LogicRuleId=@LogicRuleId
            ";

            var Data = db.Query<LogicRules>(sql, new { LogicRuleId = _LogicRuleId }).FirstOrDefault();
            

            if (Data == null)
                throw new Exception($"Logic rule with {_LogicRuleId} not found!");

            RuleData = Data;
            // A null CompareValueType falls back to the enum's zero value.
            CompareValueType = (CompareValueTypes)(Data.CompareValueType ?? 0);
            CompareValue = Data.CompareValue;

            // Address is rebuilt only when the rule has a device; otherwise it keeps its earlier
            // value, which for a freshly built node is null.
            if (RuleData.DeviceId != null && RuleData.DeviceId != 0)
            {
                Devices dev = db.Query<Devices>("select * from Devices where Id=@Id", new { Id = RuleData.DeviceId }).FirstOrDefault();

                List<DevicesAttributes> devAttrs = db.Query<DevicesAttributes>("select * from DevicesAttributes where DeviceId=@DeviceId", new { DeviceId = RuleData.DeviceId }).ToList();

                // First throws if the device has no ReadAddress1 attribute, so such a device
                // cannot be loaded.
                string address = devAttrs.First(o => o.Key == "ReadAddress1").Value;

                // Device types outside these three cases leave Address unchanged.
                switch (RuleData.DeviceType)
                {
                    case (long)DeviceType.IOModule:
                        Address = new IOAddress(address);
                        break;

                    case (long)DeviceType.KNXDevice:
                        Address = KNXGroupAddress.ParsePelvevelCustomAddress(address);
                        break;

                    // An EIO rule keeps only its module's host and its parent module device, so
                    // the reloaded Address has the module's name and host and no peripheral.
                    case (long)DeviceType.EIO:
                        Address = new EIOAddress(new NamedEIO { Host = address, Name = db.Query<string>("select Name from Devices where Id=@Id", new { Id = dev.ParentID }).FirstOrDefault() }, null);
                        break;
                }

            }


            // The node caption follows the rule name.
            Text = Data.Name;
        }

        /// <summary>
        /// Checks run in order and the first failure throws before anything is written.
        /// </summary>
        public void Save(System.Data.SQLite.SQLiteConnection db)
        {
            long newId = 0;

            if (RuleData.LogicCondition == LogicRuleNodeCondition.None)
            {

                throw new Exception("Cannot save logic rule with no condition");
            }
            if (string.IsNullOrEmpty(RuleData.Name))
            {

                throw new Exception("Cannot save logic rule with no name");
            }
            // The null-conditional call turns a null Address into null here, which fails the same
            // check as an empty string.
            if (string.IsNullOrEmpty(Address?.ToString()))
            {

                throw new Exception("Cannot save logic rule with no Address");
            }
            if (string.IsNullOrEmpty(RuleData.CompareValue))
            {

                throw new Exception("Cannot save logic rule with no CompareValue");
            }


            // The rule's own ReadAddress1 column gets the GetRuleData1String form of Address, and
            // DeviceType is set from Address's runtime type; any other address type leaves
            // DeviceType as it was.
            var data1=GetRuleData1String();
            RuleData.ReadAddress1 = data1;
            if (Address is KNXGroupAddress)
                RuleData.DeviceType = 1; 
            else if (Address is IOAddress)
                RuleData.DeviceType = 2;
            else if (Address is EIOAddress)
                RuleData.DeviceType = 10;

            // CreateDeviceAndAttr runs first in both branches, so RuleData.DeviceId is set before
            // the rule row is written.
            if (RuleData.LogicRuleId <= 0)
            {
                CreateDeviceAndAttr(db);
                newId = db.Insert<LogicRules>(RuleData);
                // Keeping the new id makes the next Save on this node take the update branch.
                RuleData.LogicRuleId = newId;
            }
            else
            {
                CreateDeviceAndAttr(db);
                var blg = db.Update<LogicRules>(RuleData);

            }

        }

        /// <summary>
        /// Encodes Address for the rule row: KNX at the PelvevelCustom level, IO ports in full
        /// format, EIO as the host only; any other type, or null, gives an empty string.
        /// </summary>
        string GetRuleData1String()
        {
            string retval = "";
            if (Address is KNXGroupAddress knx) { retval = knx.ToString(KNXGroupAddress.AddressLevel.PelvevelCustom); }
            else if (Address is IOAddress ioad) { retval = ioad.ToString(IOAddress.IOPortAddressFormat.Full); }
            else if (Address is EIOAddress eioad) { retval = eioad.EIO.Host; }

            return retval;
        }
        /// <summary>
        /// Without a DeviceId, inserts a new device and its attributes and stores the new id in
        /// RuleData. With one, overwrites the device row and replaces its attributes, but only when
        /// that row still exists; otherwise it writes nothing.
        /// </summary>
        void CreateDeviceAndAttr(System.Data.SQLite.SQLiteConnection db)
        {
            if (RuleData.DeviceId == null || RuleData.DeviceId == 0)
            {
                var newDev = GetDeviceForThisNode(db);
                var newdevId = db.Insert<Devices>(newDev);
                SetDevAttr(db, newdevId);
                RuleData.DeviceId = newdevId;
            }
            else
            {
                // devid is already created!
                var check = db.Query<Devices>("select * from Devices where Id=@Id", new { Id = RuleData.DeviceId }).FirstOrDefault();
                if (check != null)
                {
                    var upddev = GetDeviceForThisNode(db);
                    upddev.Id = (long)(RuleData.DeviceId);
                    db.Update<Devices>(upddev); // update the device data

                    SetDevAttr(db,(long) RuleData.DeviceId, true);
                }
            }

        }

        /// <summary>
        /// Builds a fresh Devices object on each call with fixed defaults, so an update sends these
        /// values and the rule name, not values read back from the row.
        /// </summary>
        Devices GetDeviceForThisNode(System.Data.SQLite.SQLiteConnection db)
        {
            Devices dev = new Devices();
            dev.Name = RuleData.Name;
            dev.IconResourcesId = 0;
            dev.LocationId = 0;
            dev.ViewOrder = 0;
            dev.Visibility = 1;
            dev.SecondType = 2;
            



            dev.ObjectType = 24;

            if (Address is EIOAddress eioad)
            {

                var tepname = (eioad.EIO as NamedEIO).Name;
                // Looks for a top-level device of type 10 whose Name matches the address name.
                // Dapper maps the first column, Id, to the int, and no match yields 0, which
                // leaves ParentID unset.
                int Id = db.Query<int>(@"select Id, Name from Devices   WHERE (ParentId IS NULL OR ParentId=0) AND DeviceType=10 and Name=@Name", new { Name = tepname }).FirstOrDefault();

                if (Id > 0)
                    dev.ParentID = Id;
            }

            if (Address is KNXGroupAddress)
                dev.DeviceType = DeviceType.KNXDevice;
            else if (Address is IOAddress)
                dev.DeviceType = DeviceType.IOModule;
            else if (Address is EIOAddress)
                dev.DeviceType = DeviceType.EIO;

            return dev;
        }


        /// <summary>
        /// Writes four attributes, all with fixed values except ReadAddress1; deletefirst removes
        /// those same four keys first so a rewrite does not add duplicates.
        /// </summary>
        void SetDevAttr(System.Data.SQLite.SQLiteConnection db, long devid, bool deletefirst = false)
        {
            if (deletefirst)
            {
                int c = db.Execute("delete from DevicesAttributes where DeviceId=@DeviceId and Key in ('ReadAddress1', 'ReadValue1' , 'ActiveValue1','PassiveValue1' )", new { DeviceId = devid });
            }
            int i = 0;


            i = db.Execute("Insert into DevicesAttributes (DeviceId,Key,Value,isAddress) values ( @DeviceId, @Key, @Value,@isAddress)  ", new { DeviceId = devid, Key = "ActiveValue1", Value = "01", isAddress = false });

            i = db.Execute("Insert into DevicesAttributes (DeviceId,Key,Value,isAddress) values ( @DeviceId, @Key, @Value,@isAddress)  ", new { DeviceId = devid, Key = "PassiveValue1", Value = "00", isAddress = false });
            i = db.Execute("Insert into DevicesAttributes (DeviceId,Key,Value,isAddress) values ( @DeviceId, @Key, @Value,@isAddress)  ", new { DeviceId = devid, Key = "ReadValue1", Value = "00", isAddress = false });

            string addr = "";
            // KNX is stored here in PelvevelCustom2ByteAddressFormat, while the rule row uses the
            // PelvevelCustom ToString form; Load parses this attribute value, not the rule column,
            // to rebuild Address.
            if (Address is KNXGroupAddress knx) { addr = knx.PelvevelCustom2ByteAddressFormat; }
            else if (Address is IOAddress ioad) { addr = ioad.ToString(IOAddress.IOPortAddressFormat.Full); }
            else if (Address is EIOAddress eioad) { addr = eioad.EIO.Host; }
            i = db.Execute("Insert into DevicesAttributes (DeviceId,Key,Value,isAddress) values ( @DeviceId, @Key, @Value,@isAddress)", new { DeviceId = devid, Key = "ReadAddress1", Value = addr, isAddress = true });
        }
    }
}

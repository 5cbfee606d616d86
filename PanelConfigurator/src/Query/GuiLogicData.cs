/*
 * Static helpers that read and delete logic rules, devices, combinations and actions in an SQLite
 * database through Dapper. Methods taking a path open and dispose their own connection, while the
 * two taking an SQLiteConnection leave it to the caller. Saving a new combination also creates an
 * empty Jobs row and a LogicActions row whose Params JSON holds that Jobs id with actionType 11.
 * LogicCombinationToLogicJobsId and RemoveLogicCombination parse that JSON back to find the jobs.
 * Removing a combination walks its stored record tree to delete each referenced rule along with
 * its device rows.
 */
using Dapper.Contrib.Extensions;
using MindFusion.Diagramming.Layout;
using Newtonsoft.Json;
using PanelConfigurator.Data;
using PanelConfigurator.Logic;
using PanelConfigurator.Model;
using PanelConfigurator.Model.DatabaseModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SQLite;
using System.Linq;
using static Dapper.SqlMapper;
using static PanelConfigurator.Logic.CombinationTree;

namespace PanelConfigurator.Query

{
    public class GuiLogicData
    {
        public static List<LogicRuleQuery> GetLogicRules(string dbname)
        {
            using (SQLiteConnection db = SqlBaseRepo.DBConnection(dbname))
            {
                // LEFT JOINs keep rules that have no device or matching preset, with null in those
                // columns. The PresetType = 1 test sits in the join, so a preset of another type
                // nulls DeviceType rather than dropping the rule. The aliases fill the DeviceType
                // and Adress properties.
                var lst = db.Query<LogicRuleQuery>(@"SELECT LogicRules.LogicRuleId, LogicRules.Name, Preset.PresetName as DeviceType, ReadAddress1 as Adress  
  from LogicRules  
 LEFT JOIN Devices ON Devices.Id = LogicRules.DeviceId  
 LEFT JOIN Preset ON Preset.PresetId = LogicRules.DeviceType AND PresetType = 1

").ToList();

                return lst;
            }
        }

        public static List<Devices> GetDevices(string dbPath)
        {
            using (SQLiteConnection db = SqlBaseRepo.DBConnection(dbPath))
            {
                var lst = db.Query<Devices>("Select Id,ObjectType, Name,IconResourcesId, DeviceType, LocationId, ViewOrder,Visibility, isLogic,LangId,SecondType,AuthLevel,PropertyType,ParentId,memo from Devices  order by Name").ToList();
                return lst;
            }
        }
        public static Devices GetDevice(string dbPath, int Id)
        {
            using (SQLiteConnection db = SqlBaseRepo.DBConnection(dbPath))
            {
                // FirstOrDefault gives null when no device has this Id.
                var dev = db.Query<Devices>("Select Id,ObjectType, Name,IconResourcesId, DeviceType, LocationId, ViewOrder,Visibility, isLogic,LangId,SecondType,AuthLevel,PropertyType,ParentId,memo from Devices where Id=@Id", new { Id = Id }).FirstOrDefault();
                return dev;
            }
        }
        /// <summary>
        /// Only rows of the given Version, 2 by default, are returned, ordered by ItemOrder.
        /// </summary>
        public static List<LogicCombination> GetLogicCombination(string dbpath, int Version = 2)
        {
            using (SQLiteConnection db = SqlBaseRepo.DBConnection(dbpath))
            {
                var lst = db.Query<LogicCombination>("Select Id, Name, Value, ItemOrder,Description,Version from LogicCombination where Version=@Ver Order by ItemOrder", new { Ver = Version }).ToList();
                return lst;
            }
        }
        public static List<LogicActions> GetLogicActions(string dbpath)
        {
            using (SQLiteConnection db = SqlBaseRepo.DBConnection(dbpath))
            {
                var lst = db.Query<LogicActions>(@"SELECT Id, Name, LogicCombId,DeviceType,Params,ItemOrder,Description,DeviceId  from LogicActions  Order by ItemOrder").ToList();
                return lst;

            }
        }
        public static bool RemoveLogicCombination(string dbpath, int combid)
        {
            bool b = false;
            using (SQLiteConnection db = SqlBaseRepo.DBConnection(dbpath))
            {
                // The connection is opened here because a transaction needs an open connection; if
                // anything throws before Commit, disposing the transaction rolls back every
                // delete.
                db.Open();

                using (SQLiteTransaction transaction = db.BeginTransaction())
                {
                    var CombValue = db.Query<string>("select Value from LogicCombination where Id=@Id", new { Id = combid }, null, true, null, null).FirstOrDefault<string>();

                    // A null or empty Value skips the tree walk, so only the LogicCombination row
                    // itself is deleted.
                    if (!String.IsNullOrEmpty(CombValue))
                    {
                        ICombinationRecord RuleCombinationTree = JsonConvert.DeserializeObject<ICombinationRecord>(CombValue, new CombinationTreeJsonConverter(typeof(ICombinationRecord)));
                        //record reference ids
                        Dictionary<int, ICombinationRecord> lstRecordlevels = new Dictionary<int, ICombinationRecord>();
                        // Flattens the tree in post-order. Only DeviceRecord leaves matter below,
                        // and the converter gives each of them a non-null id, which is read as a
                        // LogicRuleId.
                        CombinationTree.GenerateCombinationDic(RuleCombinationTree, ref lstRecordlevels);

                        foreach (var item in lstRecordlevels)
                        {
                            if (item.Value is DeviceRecord)
                            {
                                var RuleId = item.Value.id.GetValueOrDefault();

                                // Actions of this combination whose Params has actionType 11 point
                                // to a Jobs row. The Job rows listed in that row's JSON id array
                                // are deleted first, then the Jobs row itself. Once the first
                                // device leaf has deleted the actions, later leaves find none and
                                // only remove their own rule rows.
                                List<string> jsons = db.Query<string>("select Params from LogicActions where LogicCombId=@CombId", new { CombId = combid }, null, true, null, null).ToList();
                                foreach (var json in jsons)
                                {
                                    if (String.IsNullOrEmpty(json)) continue;
                                    var LogicActions_Params_LogicJobs = JsonConvert.DeserializeObject<LogicActions_Params_For_LogicJobs>(json);
                                    if (LogicActions_Params_LogicJobs == null || LogicActions_Params_LogicJobs.actionType != 11) continue;
                                    var JobsId = LogicActions_Params_LogicJobs.id;
                                    var LogicJobStr = db.Query<string>("select Value from Jobs where Id=@JobsId", new { JobsId = JobsId }, null, true, null, null).FirstOrDefault<string>();
                                    if (!String.IsNullOrEmpty(LogicJobStr))
                                    {
                                        var LogicJobIds = JsonConvert.DeserializeObject<List<long>>(LogicJobStr);
                                        if (LogicJobIds != null)
                                        {
                                            var delJob = db.Execute("delete from Job  where Id in @Ids", new { Ids = LogicJobIds }, null, null, null);
                                        }
                                    }
                                    var del2 = db.Execute("delete from Jobs  where Id = " + JobsId.ToString(), null, null, null, null);
                                }
                                var del3 = db.Execute("delete from LogicActions where LogicCombId =@CombId", new { CombId = combid }, null, null, null);

                                // Attributes and devices are found through LogicRules by subquery,
                                // so these deletes must run before the LogicRules row is removed.
                                var del4 = db.Execute("delete from DevicesAttributes where DeviceId in  ( select DeviceId from LogicRules where LogicRuleId=@Id) ", new { Id = RuleId }, null, null, null);
                                var del5 = db.Execute("delete from Devices where Id in (select DeviceId from LogicRules where LogicRuleId=@Id) ", new { Id = RuleId }, null, null, null);
                                var del6 = db.Execute("delete from LogicRules Where LogicRuleId=@Id", new { Id = RuleId }, null, null, null);

                            }
                        }

                    }
                    var del = db.Execute("delete from LogicCombination where Id=@Id", new { Id = combid }, null, null, null);
                    // True only when the LogicCombination row existed and was deleted.
                    b = (del > 0);
                    transaction.Commit();
                }
            }
            return b;

        }

        public static int RemoveLogicAction(string dbpath, int actid)
        {
            using (SQLiteConnection db = SqlBaseRepo.DBConnection(dbpath))
            {
                // Returns the number of rows deleted, which is 0 when no action has this Id.
                var del = db.Execute("delete from LogicActions where Id=@Id", new { Id = actid });
                return del;
            }
        }

        public static int RemoveLogicRule(string dbpath, int ruleid)
        {
            using (SQLiteConnection db = SqlBaseRepo.DBConnection(dbpath))
            {
                // Deletes only the LogicRules row; unlike RemoveLogicCombination it touches no
                // device, attribute or action rows.
                var del = db.Execute("delete from LogicRules where LogicRuleId=@Id", new { Id = ruleid });
                return del;
            }
        }

        public class ParamWithDeviceId
        {
            public long deviceId { get; set; }


        }

        /// <summary>
        /// Shape of the Params JSON written by SaveOrUpdateLogicCombination: id is a Jobs row id,
        /// and actionType 11 marks that link.
        /// </summary>
        public class LogicActions_Params_For_LogicJobs
        {
            public int id { get; set; }
            public int actionType { get; set; }
        }
        /// <summary>
        /// Reads the first Params row the query returns for the combination, with no ordering. It
        /// yields the Jobs id when actionType is 11, and 0 when there is no action, no Params or
        /// another action type.
        /// </summary>
        public static int LogicCombinationToLogicJobsId(SQLiteConnection db, int logicCombId)
        {
            var jsonparams = db.Query(@"select Params from LogicActions where LogicCombId=@LogicCombId ", new { LogicCombId = logicCombId }).FirstOrDefault();

            string jsonstr = jsonparams?.Params;
            if (!String.IsNullOrEmpty(jsonstr))
            {
                var LogicActions_Params_LogicJobs = JsonConvert.DeserializeObject<LogicActions_Params_For_LogicJobs>(jsonstr);
                if (LogicActions_Params_LogicJobs != null)
                {
                    if (LogicActions_Params_LogicJobs.actionType == 11)
                        return LogicActions_Params_LogicJobs.id;
                }

            }
            return 0;


        }
        public static int SaveOrUpdateLogicCombination(SQLiteConnection db, LogicCombination logiccomb)
        {
            int combid = 0;

            // An Id above 0 means the row already exists; the update leaves Version unchanged and
            // creates no jobs.
            bool IsUpdate = logiccomb.Id > 0;

            if (IsUpdate == true)
            {
                var up = db.Execute(@"UPDATE   logicCombination  SET Name=@Name, Value=@Value, ItemOrder=@ItemOrder,Description=@Description  WHERE Id=@Id", logiccomb);
                combid = (int)logiccomb.Id;
            }
            else
            {
                // A new combination also gets a Jobs row whose Value is an empty JSON array, the
                // list RemoveLogicCombination later reads as Job ids. It also gets an action whose
                // Params points to that row; for example, JobsId 7 gives Params {
                // "id":7,"actionType":11}.
                combid = (int)db.Insert(logiccomb);

                var jobsItem = new Jobs();
                jobsItem.Name = "LogicJobs";
                jobsItem.Value = "[]";
                jobsItem.Visibility = 1;
                jobsItem.ViewOrder = 1;


                var JobsId = (int)db.Insert<Jobs>(jobsItem);
                var LogicJobsParams = new LogicActions()
                { Name = logiccomb.Name, LogicCombId = combid, DeviceType = 11,
                    Params = " { \"id\":" + JobsId.ToString() + ",\"actionType\":11}", ItemOrder = 0, Description = "", DeviceId = 0 };
                var ins = (int)db.Insert<LogicActions>(LogicJobsParams);
            }
            return combid;
        }
    }
}

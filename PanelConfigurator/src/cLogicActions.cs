/*
 * Holds one LogicActions row and writes it to SQLite through a command the caller supplies. Most
 * fields map straight to columns, while the action details go into the Params column as indented
 * JSON. That JSON comes from either the LogicAction or the LogicActionEMail object, depending on
 * the device type. save chooses UPDATE or INSERT by looking for the Id and reads back the new Id
 * for a fresh object. The static delete removes the row, plus the device with the same id and its
 * attributes when that device's object type is 24.
 */
using Newtonsoft.Json;
using System;
using System.Data.SQLite;
using static myDefs;

namespace PanelConfigurator
{
    public class cLogicActions
    {
        private Int32 mId;
        private string mName;
        private Int32 mDeviceType;
        private Int32 mDeviceId;
        private Int32 mItemOrder;
        private string mDescription;
        private Int32 mLogicCombId;
        private LogicAction mLogAct;
        private LogicActionEMail mLogActMail;

        public Int32 id { get => mId; set => mId = value; }
        public int deviceType { get => mDeviceType; set => mDeviceType = value; }
        public int logicCombId { get => mLogicCombId; set => mLogicCombId = value; }
        public int deviceId { get => mDeviceId; set => mDeviceId = value; }
        public int itemOrder { get => mItemOrder; set => mItemOrder = value; }
        public string name { get => mName; set => mName = value; }
        public LogicAction logAct { get => mLogAct; set => mLogAct = value; }
        public LogicActionEMail logActMail { get => mLogActMail; set => mLogActMail = value; }
        public string description { get => mDescription; set => mDescription = value; }

        public cLogicActions()
        {
            mId = 0;
            mName = "";
            mItemOrder = 0;
            mDeviceType = 0;
            mDeviceId = 0;
            mItemOrder = 0;
            this.description = "";
            mLogicCombId = 0;
            mLogAct = new LogicAction();
            mLogActMail = new LogicActionEMail();
        }

        /// <summary>
        /// Returns mId, which for a fresh object (mId 0) is the largest Id read back after the
        /// insert. An exception is thrown if no positive Id is found.
        /// </summary>
        public int save(SQLiteCommand command)
        {
            //-------------------------------------------    
            // save edilecek modülü database'den arıyoruz
            //-------------------------------------------
            command.CommandText = "SELECT Id FROM LogicActions WHERE Id =" + mId.ToString();

            // DeviceId is bound only for the INSERT, so later saves do not change the DeviceId
            // column of an existing row. The other columns are written on both paths.
            if (command.ExecuteScalar() != null)
            {
                command.CommandText = "UPDATE LogicActions Set Name=@Name, DeviceType=@DeviceType, ItemOrder=@ItemOrder, Params=@Params, Description=@Description, LogicCombId=@LogicCombId where Id=@Id";
                command.Parameters.AddWithValue("@Id", mId);
            }
            else
            {
                command.CommandText = " INSERT INTO LogicActions (Name, DeviceType, DeviceId, ItemOrder, Params, Description, LogicCombId) VALUES  (@Name, @DeviceType, @DeviceId, @ItemOrder, @Params, @Description, @LogicCombId)";
                command.Parameters.AddWithValue("@DeviceId", mDeviceId);
            }

            //-------------------------------------------
            // save işlemini yapıyoruz
            //-------------------------------------------
            command.Parameters.AddWithValue("@Name", mName);
            command.Parameters.AddWithValue("@DeviceType", mDeviceType);
            command.Parameters.AddWithValue("@ItemOrder", mItemOrder);
            command.Parameters.AddWithValue("@Description", this.description);
            command.Parameters.AddWithValue("@LogicCombId", mLogicCombId);

            string myParams = "";
            // Device type 4 stores the mail settings from mLogActMail, and every other type stores
            // mLogAct. Both objects are kept, but only one is serialized per save.
            if (this.mDeviceType != 4)
            {
                myParams = JsonConvert.SerializeObject(mLogAct, Formatting.Indented);
            }
            else
            {
                myParams = JsonConvert.SerializeObject(mLogActMail, Formatting.Indented);
            }
            command.Parameters.AddWithValue("@Params", myParams);

            Int32 rowsAffected = command.ExecuteNonQuery();
            //-------------------------------------------
            // Modül databazede yok ise en sondaki nice id ile save ediyoruz
            if (mId == 0)
            {
                command.CommandText = "SELECT MAX(Id) FROM LogicActions";
                object value = command.ExecuteScalar();
                if (value != null)
                {
                    mId = myFunc.getNumeric(value.ToString());
                }
                if (mId < 1)
                {
                    throw new Exception(myFunc._("Did not find Id"));
                }

            }

            return this.mId;

        }
        /// <summary>
        /// Loads a cDevice with the given id from dbResidence to decide whether device rows are
        /// removed too. Only object type 24 removes the device attributes and the device, while the
        /// LogicActions item is deleted in every case. The device lookup runs before any deletion
        /// so its object type can still be read.
        /// </summary>
        public static void delete(SQLiteCommand command, int id)
        {
            cDevice loadDevice = new cDevice();
            loadDevice.load(dbResidence, id);

            if (loadDevice.objectType == 24)
            {
                databaseManager.DeviceAttributesDelete(command, id);
                dbResidence.DeviceDelete(command, id);
            }
            dbResidence.DeleteLogicActionsItem(command, id);
        }
    }
}

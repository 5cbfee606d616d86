/*
 * Holds one LogicRules row, keyed by a LogicRuleId column rather than Id, and writes it through a
 * SQLite command the caller supplies. save looks for the key to pick UPDATE or INSERT and binds
 * the fields as named parameters. For a fresh rule it then reads back the largest LogicRuleId as
 * the new key. The compare value and read address are kept as text.
 */
using System;
using System.Data.SQLite;
using static myDefs;

namespace PanelConfigurator
{
    public class cLogicRules
    {
        private Int32 mId;
        private string mName;
        private Int32 mDeviceType;
        private Int32 mLogicCondition;
        private string mDescription;
        private string mCompareValue;
        private string mReadAddress1;
        private Int32 mDviceId;
        private Int32 mParentId;

        public Int32 id { get => mId; set => mId = value; }
        public string name { get => mName; set => mName = value; }
        public Int32 deviceId { get => mDviceId; set => mDviceId = value; }
        public int deviceType { get => mDeviceType; set => mDeviceType = value; }
        public int logicCondition { get => mLogicCondition; set => mLogicCondition = value; }
        public string description { get => mDescription; set => mDescription = value; }
        public string compareValue { get => mCompareValue; set => mCompareValue = value; }
        public string readAddress1 { get => mReadAddress1; set => mReadAddress1 = value; }
        public int parentId { get => mParentId; set => mParentId = value; }

        public cLogicRules()
        {
            mId = 0;
            mDviceId = 0;
            mName = "";
            mDeviceType = 0;
            mLogicCondition = 0;
            mDescription = "";
            mCompareValue = "";
            mReadAddress1 = "";
            mParentId = 0;
        }

        /// <summary>
        /// Returns the rule key. When mId starts at 0 it becomes MAX(LogicRuleId) after the insert;
        /// for example, it is 17 if that is the largest key. An exception is thrown if no positive
        /// key comes back.
        /// </summary>
        public int save(SQLiteCommand command)
        {
            //-------------------------------------------    
            // save edilecek modülü database'den arıyoruz
            //-------------------------------------------
            command.CommandText = "SELECT LogicRuleId FROM LogicRules WHERE LogicRuleId =" + mId.ToString();

            // DeviceId is bound only for the INSERT, so an existing rule keeps its original
            // DeviceId column however deviceId is changed. ParentId and the other fields are
            // written on both paths.
            if (command.ExecuteScalar() != null)
            {
                command.CommandText = "UPDATE LogicRules Set Name=@Name, DeviceType=@DeviceType, ReadAddress1=@ReadAddress1, CompareValue=@CompareValue, LogicCondition=@LogicCondition, Description=@Description,ParentId=@ParentId where LogicRuleId=@LogicRuleId";
                command.Parameters.AddWithValue("@LogicRuleId", mId);
            }
            else
            {
                command.CommandText = " INSERT INTO LogicRules (Name, DeviceType, DeviceId, ReadAddress1, CompareValue, LogicCondition, Description,ParentId) VALUES  (@Name, @DeviceType, @DeviceId, @ReadAddress1, @CompareValue, @LogicCondition, @Description,@ParentId)";
                command.Parameters.AddWithValue("@DeviceId", mDviceId);
            }


            //-------------------------------------------
            // save işlemini yapıyoruz
            //-------------------------------------------
            command.Parameters.AddWithValue("@Name", mName);
            command.Parameters.AddWithValue("@DeviceType", mDeviceType);
            command.Parameters.AddWithValue("@ReadAddress1", mReadAddress1);
            command.Parameters.AddWithValue("@CompareValue", mCompareValue);
            command.Parameters.AddWithValue("@LogicCondition", mLogicCondition);
            command.Parameters.AddWithValue("@Description", mDescription);
            command.Parameters.AddWithValue("@ParentId", mParentId);

            Int32 rowsAffected = command.ExecuteNonQuery();
            //-------------------------------------------
            // Modül databazede yok ise en sondaki nice id ile save ediyoruz

            if (mId == 0)
            {
                command.CommandText = "SELECT MAX(LogicRuleId) FROM LogicRules";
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
    }
}

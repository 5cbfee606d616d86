/*
 * Looks up an EIO device's type number from the residence database by reading the device's "Type"
 * attribute. Also holds DBColumns, a plain set of properties describing a table column with its
 * version, error data and update SQL.
 */
using System;


namespace PanelConfigurator
{
    public class cEIO
    {


        public static int getEIOType(int deviceId)
        {
            // Ids below 1 return 0 without opening the database, so 0 also stands for "no type".
            if (deviceId < 1)
            {
                return 0;
            }

            // The connection is opened only for this one attribute read and closed again before
            // the value is returned.
            myDefs.dbResidence.Open();
            int eioType = myFunc.getNumeric(myDefs.dbResidence.getDeviceAttribute(deviceId, "Type"));

            myDefs.dbResidence.Close();
            return eioType;
        }



    }


    public class DBColumns
    {

        public int dbVersion { get; set; }        
        public int function { get; set; }       
        public string tableName { get; set; }
        public string columnName { get; set; }
        public string columnProperty { get; set; }

        public bool errorDisable { get; set; }

        public string errorCode { get; set; }
        public string errorMessages { get; set; }
        public string updateSql { get; set; }


    }
}

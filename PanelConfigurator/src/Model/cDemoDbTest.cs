/*
 * Installs the local empty residence database on one panel and reports the outcome. Run reads
 * DBVersion from the local file for the report, then over SSH keeps any panel database as .bak,
 * uploads the local file and compares MD5 sums.
 */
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
    /// Puts a demo database on one panel: the empty residence database, with the panel's own
    /// database kept as .bak beside it, then checks the copy on the panel against the local file.
    /// </summary>
    public class cDemoDbTest
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and Run passes it as given to
        /// every SSH call.
        /// </summary>
        private readonly Renci.SshNet.ConnectionInfo? connectionInfo;

        public string Result { get; private set; } = "";
        public bool Passed { get; private set; }

        public cDemoDbTest()
        {
            
        }

        public cDemoDbTest(Renci.SshNet.ConnectionInfo connectionInfo)
        {
            this.connectionInfo = connectionInfo;
        }

        public bool Run(System.Action<string> progress)
        {
            string output = "";
            string dir = "/mnt/sdcard/smarthome/database/";
            progress("Demo database version");
            string version;
            using (var conn = new SQLiteConnection("Data Source=" + myDefs.serverDbEmptyPath))
                version = conn.ExecuteScalar<string>("SELECT Value FROM Settings WHERE Key = 'DBVersion'");
            progress("Panel database backup");
            // The shell test copies only when the panel database exists; the returned status is
            // ignored, so a failed backup does not stop the upload.
            SSHHelper.runSSHCmd("if [ -f " + dir + myDefs.Panel_DB_Name + " ]; then cp " + dir + myDefs.Panel_DB_Name + " " + dir + myDefs.Panel_DB_Name + ".bak; fi", ref output, connectionInfo);
            progress("Demo database upload");
            var file = new System.IO.FileInfo(myDefs.serverDbEmptyPath);
            // The checksum is compared only after a successful upload; Passed is true only when
            // both succeed.
            Passed = SSHHelper.UploadFile(file, dir, myDefs.Panel_DB_Name, connectionInfo, 0, false)
                && myFunc.CheckMd5Sum(file.FullName, dir + myDefs.Panel_DB_Name, connectionInfo);
            Result = "Demo database " + version + ": " + (Passed ? "OK" : "NOK");
            return Passed;
        }
    }
}

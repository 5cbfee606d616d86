/*
 * ProjectServer holds one server or panel entry of a project. GetFromProject opens the SQLite
 * project database at the given path and queries the Project table with Dapper for one block, flat
 * and server. It copies the first matching row into a new ProjectServer, or returns null when no
 * row matches or mapping throws. Prod and ToString then derive a product descriptor and a display
 * name from the stored fields.
 */
using PanelConfigurator;
using PanelConfigurator.Data;
using PanelConfigurator.Model;
using PanelConfigurator.Model.DatabaseModels.FormUpload;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using static Dapper.SqlMapper;
using static PanelConfigurator.Data.SqlBaseRepo;

namespace Pelvevel
{
    public class ProjectServer
    {
        public long Id { get; set; }
        public bool IsServer { get; set; }
        public bool isRemoteClient { get; set; }
        public bool hasLocalClient { get; set; }
        public string ChangeIP { get; set; }
        public long hasSipConfigFile { get; set; }
        public string BlockName { get; set; }
        public string FlatName { get; set; }
        public string ServerName { get; set; }
        public int LocalPort { get; set; }
        public int ExternalPort { get; set; }
        public bool IsHeyPelvevelEnable { get; set; }
        public bool IsPOEEnable { get; set; }


        /// <summary>
        /// Display name: the server name for a server entry, otherwise the panel name.
        /// </summary>
        public string ServerOrPanelName => IsServer ? ServerName : PanelName;
        public string PanelName { get; set; }
        public long? FlatNo { get; set; }
        public string PanelType { get; set; }
        public string OldIP { get; set; }
        public string New_IP { get; set; }
        public string PanelId { get; set; }
        public long ProductType { get; set; }
        public int ProductContent { get; set; }
        public string ProjectDir { get; set; }
        public string ResidanceDir { get; set; }
        public long ProductSize { get; set; }
        public long ProductForm { get; set; }
        public string ResidanceDBPath { get; set; }
        public string CurrentIP { get; set; }


        public static ProjectServer GetFromProject(
            string ProjectBPath,
            string BlockName,
            string FlatName,
            string ServerName)
        {
            var Projects = new List<ProjectsQuery>();
            // The connection is disposed when this block ends; ToList has already buffered the
            // rows, so the mapping below needs no open database.
            using (SQLiteConnection DB = DBConnection(ProjectBPath))
            {
                // The aliases rename columns to the ProjectsQuery property names, for example
                // OldIP becomes Cur_IP. hasSipConfigFile is always 0. Because the WHERE clause
                // fixes block, flat and server, the ordering effectively sorts by isRemoteClient,
                // so a non-remote row comes first.
                string Sql = @"SELECT Id, isServer, isRemoteClient, hasLocalClient, ChangeIP, 0 as hasSipConfigFile, 
BlockName as Block, FlatName as Flat_Name, ServerName, PanelName, FlatNo as Flat_No,PanelType as Panel_Type, 
OldIP as Cur_IP, NewIP as New_IP, PanelId as S_No,ProductType,ProductContent,ProductSize,ProductForm,LocalPort, ExternalPort , IsHeyPelvevelEnable,IsPOEEnable
FROM Project

WHERE BlockName=@BlockName and FlatName=@FlatName and ServerName=@ServerName
ORDER BY BlockName, FlatName, ServerName, isRemoteClient

";


                Projects = DB.Query<ProjectsQuery>(Sql,
                 new { BlockName = BlockName, FlatName = FlatName, ServerName = ServerName }).ToList();
            }
            List<ProjectServer> idetails = new List<ProjectServer>();
            try
            {
                // Returns on the first row, so any further matching rows are ignored.
                foreach (ProjectsQuery cl in Projects)
                {
                    ProjectServer pc = new ProjectServer();

                    pc.BlockName = cl.Block;
                    pc.Id = cl.Id;
                    pc.FlatNo = cl.Flat_No;
                    pc.FlatName = cl.Flat_Name;
                    // Null database values become 0 through GetValueOrDefault.
                    pc.ProductType = cl.ProductType.GetValueOrDefault();
                    pc.ProductSize = cl.ProductSize.GetValueOrDefault();
                    // A value that cannot convert to int throws, and the catch below then makes
                    // the method return null.
                    pc.ProductContent = System.Convert.ToInt32(cl.ProductContent);

                    pc.ServerName = cl.ServerName;
                    pc.ProductForm = cl.ProductForm.GetValueOrDefault();
                    pc.PanelName = cl.PanelName;
                    pc.BlockName = cl.Block;
                    pc.FlatName = cl.Flat_Name;
                    pc.ServerName = cl.ServerName;
                    pc.IsServer = cl.isServer;
                    // CurrentIP is filled from the OldIP column. New_IP, ChangeIP and
                    // isRemoteClient are selected but stay at their defaults on the returned
                    // object.
                    pc.CurrentIP = cl.Cur_IP;
                    pc.ExternalPort = cl.ExternalPort;
                    pc.IsHeyPelvevelEnable = cl.IsHeyPelvevelEnable; 
                    pc.LocalPort = cl.LocalPort;
                    pc.IsPOEEnable = cl.IsPOEEnable;
                    // ProjectDir records the database path that was passed in, not a column value.
                    pc.ProjectDir = ProjectBPath;
                    return pc;
                }
            }
            catch
            {

            }
            // Reached when no row matched or the mapping threw.
            return null;
        }

        /// <summary>
        /// Builds a new PelvevelProduct on every read by casting the stored numeric codes to enums.
        /// The casts are unchecked, so an unknown code passes through as an undefined enum value.
        /// Any entry that is not a server is treated as REMOTE.
        /// </summary>
        public PelvevelProduct Prod
        {
            get
            {
                PelvevelProduct Product = new PelvevelProduct();
                Product.ProductType = (myDefs.Product_Type)ProductType;
                Product.ClientServerState = IsServer ? myDefs.PANEL_ADD_TYPE.SERVER : myDefs.PANEL_ADD_TYPE.REMOTE;
                Product.ProductDetail = (myDefs.Product_Detail)ProductContent;
                Product.ProductForm = (myDefs.PRODUCT_FORM)ProductForm;
                Product.ProductSize = (myDefs.Product_Size)ProductSize;
                return Product;
            }
        }
        public override string ToString()
        {
            // For example, block "A", flat "12" and server "S1" give "A/12 S1"; an empty or null
            // server name gives just "A/12".
            string FullName = $"{BlockName}/{FlatName}";
            if (!string.IsNullOrEmpty(ServerName))
            {
                FullName = $"{FullName} {ServerName}";
            }
            return FullName;
        }


        /// <summary>
        /// Only code in this assembly can set it; GetFromProject leaves it null.
        /// </summary>
        public string LogFilePath { get; internal set; }
    }
}

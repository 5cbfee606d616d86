/*
 * Holds the paths and names of the selected project and of the selected block, flat, server and
 * panel within it. ResidanceInfo.Product queries the project database for the first matching row
 * and turns its stored numbers into a PelvevelProduct. The paths must be filled in before Product
 * is read, because the query runs against ProjectBPath.
 */
using System;
using System.Linq;
using static PanelConfigurator.MainForm;

namespace PanelConfigurator
{
    /// <summary>
    /// Plain holder for the project name and its directory and database paths; it has no behaviour.
    /// </summary>
    public class ProjectInfo
    {
        public string ProjectName { set; get; }
        public string ProjectDir { set; get; }
        public string ProjectsDir { set; get; }
        public string ProjectBPath { set; get; }
    }


    //Represents the selected residance project
    public class ResidanceInfo
    {
        /// <summary>
        /// The panel name may be left null; the query below then matches any panel under the given
        /// server.
        /// </summary>
        public ResidanceInfo(string blockName, string flatname, string servername, string panelname = null)
        {
            BlockName = blockName;
            FlatName = flatname;
            ServerName = servername;
            PanelName = panelname;
        }
        public string ProjectName { get; set; }
        public string BlockName { get; set; }

        public string FlatName { get; set; }

        public string ServerName { get; set; }

        public string PanelName { get; set; }

        public string SelectedProjectDir { get; set; }

        public string ResidanceDBPath { get; set; }


        public string ResidanceDir { get; set; }


        public string ProjectBPath { get; set; }


        /// <summary>
        /// Each read opens the project database, runs the query and builds a new object, so
        /// repeated reads hit the database every time.
        /// </summary>
        public PelvevelProduct Product
        {
            get
            {
                PelvevelProduct rsp = new PelvevelProduct();
                PanelConfigurator.Model.DatabaseModels.FormUpload.ProjectsQuery project = null;
                using (var Db = PanelConfigurator.Data.SqlBaseRepo.DBConnection(ProjectBPath))
                {
                    // "@PanelName is null" lets a null panel name match every row. The ORDER BY
                    // together with "limit 1" picks a single row, the one with the lowest
                    // isRemoteClient for the given block, flat and server.
                    var query = @"SELECT Id, isServer, isRemoteClient, hasLocalClient, ChangeIP, 0 as hasSipConfigFile, 
                                    BlockName as Block, FlatName as Flat_Name, ServerName, PanelName, LocalPort, ExternalPort, FlatNo as Flat_No,PanelType as Panel_Type, 
                                    OldIP as Cur_IP, NewIP as New_IP, PanelId as S_No,ProductType,ProductContent,ProductSize,ProductForm 
                                    FROM Project

                                    WHERE BlockName=@BlockName and FlatName=@FlatName and  ServerName=@ServerName and 
                                    (PanelName=@PanelName or @PanelName is null)
                                    ORDER BY BlockName, FlatName, ServerName, isRemoteClient
                                    limit 1
                                    ";

                    // FirstOrDefault gives null when no row matches. The first property access
                    // inside the try then throws, and that error is wrapped below.
                    project = Dapper.SqlMapper.Query<PanelConfigurator.Model.DatabaseModels.FormUpload.ProjectsQuery>(Db, query,
                       new { BlockName, FlatName, ServerName, PanelName }).FirstOrDefault();

                    try
                    {
                        // A server row maps to PANEL_ADD_TYPE value 1 and any other row to value
                        // 3.
                        rsp.ClientServerState = (myDefs.PANEL_ADD_TYPE)(project.isServer ? 1 : 3);

                        // The .Value reads need ProductType, ProductSize and ProductContent to
                        // hold values; a failure there also ends in the wrapped exception.
                        rsp.ProductType = (myDefs.Product_Type)(int)project.ProductType.Value;
                        rsp.ProductSize = (myDefs.Product_Size)(int)project.ProductSize.Value;

                        rsp.ProductDetail = (myDefs.Product_Detail)(int)project.ProductContent.Value;
                        // When ProductForm is null, form value 1 is used instead.
                        rsp.ProductForm = (myDefs.PRODUCT_FORM)(int)(project.ProductForm ?? 1);
                        

                    }
                    catch (Exception ex)
                    {
                        // Every failure in the mapping, including no matching row, reaches callers
                        // as this single exception, with the cause kept as the inner exception.
                        throw new Exception("Error fetching project info", ex);
                    }
                    return rsp;
                }
            }
        }
    }
}

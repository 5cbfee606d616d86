/*
 * Builds ProjectInfo and ResidanceInfo from the project chosen in the main form and the node
 * selected in its tree. The tree is read as block, flat, server and, optionally, panel levels. The
 * directory and database paths are then built from those names.
 */
using System;
using System.Windows.Forms;
using static PanelConfigurator.MainForm;
using static myDefs;
using System.Data.SQLite;
using SolvoRix;
using System.Net.NetworkInformation;
using System.IO;

namespace PanelConfigurator
{
    public static class ShitLib
    {
        /// <summary>
        /// Gets the non hierarchial project information from the tree
        /// </summary>
        /// <returns></returns>
        public static ProjectInfo getProjectInfo()
        {
            // ProjectsDirectory is dereferenced without a null check here, so it must be set
            // before this is called.
            ProjectInfo pi = new ProjectInfo();
            pi.ProjectsDir = myDefs.ProjectsDirectory.FullName;
            pi.ProjectName = myDefs.MainForm.selectedProjeName;
            if (myDefs.MainForm.selectedProjeName != null)
            {
                // The path is built by plain string joining, so it is only correct when
                // ProjectsDirectory's text ends with a separator. "C:\P\" with project "Demo"
                // gives "C:\P\Demo\" and "C:\P\Demo\Demo_db.db".
                pi.ProjectDir = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\";
                pi.ProjectBPath = Path.Combine(pi.ProjectDir, myDefs.MainForm.selectedProjeName + "_db.db");
            }
            return pi;
        }
        /// <summary>
        /// selected recidance info
        /// project dir, db file, block name, flat name, server name, panel name
        /// </summary>
        /// <returns></returns>
        public static ResidanceInfo getResidanceInfo()
        {
            string serverName = null,
                    blockName = null,
                    flatName = null,
                    panelName = null;

            // For a panel node, the parent is the server, the grandparent is the flat and the
            // great-grandparent is the block.
            if (myDefs.MainForm.tvProject?.SelectedNode?.ImageIndex == 20)//panel selected
            {//block->flat->server->panelnode
                // Unlike the other lines, Parent is not null-checked here, so a panel node must
                // have a parent.
                serverName = myDefs.MainForm?.tvProject?.SelectedNode?.Parent.Text;
                blockName = myDefs.MainForm.tvProject?.SelectedNode?.Parent?.Parent?.Parent?.Text;
                flatName = myDefs.MainForm.tvProject?.SelectedNode?.Parent?.Parent?.Text;
                panelName = myDefs.MainForm?.tvProject?.SelectedNode?.Text;
            }
            else
            {//block->flat->servernode
                serverName = myDefs.MainForm?.tvProject?.SelectedNode?.Text;
                blockName = myDefs.MainForm.tvProject?.SelectedNode?.Parent?.Parent?.Text;
                flatName = myDefs.MainForm.tvProject?.SelectedNode?.Parent?.Text;
                // When a server node is selected, the server name also serves as the panel name
                // for the product query.
                panelName = serverName;
            }
            ResidanceInfo ret = new ResidanceInfo(blockName, flatName, serverName, panelName);
            ret.ProjectName = myDefs.MainForm.selectedProjeName;
            if (myDefs.MainForm.selectedProjeName != null)
            {
                ret.SelectedProjectDir = myDefs.ProjectsDirectory?.ToString() + myDefs.MainForm.selectedProjeName + "\\";
                ret.ProjectBPath = Path.Combine(ret.SelectedProjectDir, myDefs.MainForm.selectedProjeName + "_db.db");
            }
            try
            {
                if (serverName != null)
                {
                    // Layout is projects/project/block/flat/server, and the database is server.db
                    // inside it. Path.Combine throws on a null part, such as no selected project;
                    // that exception is swallowed, which leaves ResidanceDir and ResidanceDBPath
                    // null.
                    ret.ResidanceDir = Path.Combine(ProjectsDirectory.FullName, ret.ProjectName, blockName, flatName, serverName);
                    var RidanceDBPath = Path.Combine(ret.ResidanceDir, serverName + ".db");
                    ret.ResidanceDBPath = RidanceDBPath;
                }
            }
            catch (Exception)
            {
            }

            return ret;
        }
    }

    
}

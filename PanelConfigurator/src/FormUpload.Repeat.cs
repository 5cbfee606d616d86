/*
 * Holds static members of FormUpload that all its instances share: two lock objects and a flag
 * that starts false.
 */
using System.Windows.Forms;

using Dapper;

using SelleZa.DataOverUDP;
using SelleZa.Forms;
using SelleZa.Parser.HEX;
using SelleZa.Parser.MDODb;
using SelleZa.Parser.MMB;

using PanelConfigurator.Classes;
using PanelConfigurator.Code;
using PanelConfigurator.Code.Extensions;
using PanelConfigurator.Code.HydroMeteoDecoder;
using PanelConfigurator.Code.Inventory;
using PanelConfigurator.Code.ModemAgentCR;
using PanelConfigurator.Code.ModemSettings;
using PanelConfigurator.Code.Raster;
using PanelConfigurator.Code.Shit;
using PanelConfigurator.Code.Shit.XML;
using PanelConfigurator.Code.Shit.XML.DeviceConfigXML;
using PanelConfigurator.Code.Store;
using PanelConfigurator.Code.TAAgent;
using PanelConfigurator.Code.Uploader;

namespace PanelConfigurator
{
    public partial class FormUpload : Form, IStartStoppable
    {
        /// <summary>
        /// Public, so code outside this class can lock on the same object and be serialized with
        /// it.
        /// </summary>
        public static readonly object ProjectDbLocker = new object();

        /// <summary>
        /// Static, so one value is shared by every form instance.
        /// </summary>
        private static bool stp = false;
        /// <summary>
        /// Private, so only FormUpload code can take this lock.
        /// </summary>
        private static readonly object ProcessLogFileLocker = new object();
    }
}

/*
 * Holds one flat set of configuration values for a launcher, a server, a client and an Ethernet
 * interface as public get/set properties, with no behavior of its own. Nothing here checks or
 * links the values. Whatever code fills or reads the object decides what each one means.
 */
using System.Collections.Generic;

namespace PanelConfigurator
{
    public class ConfigObject
    {
        public string ServerMode { get; set; }
        public string UIMode { get; set; }
        public string LauncherLogoPath { get; set; }
        public string LauncherTitle { get; set; }
        public string LauncherTitleColor { get; set; }
        public string ServerPackage { get; set; }
        public string ServerDBFile { get; set; }
        public string ServerMessageDBFile { get; set; }
        public string ClientPackage { get; set; }
        public int ServerPort { get; set; }
        public string ServerIP { get; set; }
        /// <summary>
        /// The startup lists are typed as List&lt;object&gt;, so their element types are set only
        /// by whatever code fills them.
        /// </summary>
        public List<object> LauncherStartUpCommands { get; set; }
        public List<object> ServerStartUpCommands { get; set; }
        public List<object> ServerStartUpPackages { get; set; }
        public List<object> ClientStartUpPackages { get; set; }
        public List<object> ClientStartUpCommands { get; set; }
        public int ServerExecuteStartUpPackages { get; set; }
        public int ClientExecuteStartUpPackages { get; set; }
        public int ServerCheckAuthentication { get; set; }
        public int ServerDefaultSimultaneousLoginCountPerUser { get; set; }
        public int ServerCheckAuthorization { get; set; }
        public int LauncherCallsClientImmediate { get; set; }
        public int EthMode { get; set; }
        public string EthIp { get; set; }
        public string EthNetmask { get; set; }
        public string EthGateway { get; set; }
        public string EthDNS { get; set; }
        /// <summary>
        /// The empty constructor leaves every string and list null and every int zero until they
        /// are set.
        /// </summary>
        public ConfigObject() { }
    }
}

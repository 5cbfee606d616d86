using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Pelvevel
{
    /// <summary>
    /// Networked I/O module, identified by host, port and model.
    /// </summary>
    public class EIO : IEIO, IAddress
    {
        const int _DefaultPort = 2222;
        /// <summary>
        /// Use this constructor if you're getting this object from elsewhere
        /// </summary>
        public EIO() { }
        /// <param name="_Host">Is the host name or the IP address</param>
        /// <param name="_Port">Use this for non-standard setups (i.e. behind firewall)</param>
        public EIO(string _Host, int _Port = _DefaultPort)
        {
            this.Host = _Host;
            this.Port = _Port;
        }
        /// <summary>
        /// Lets the settings grid treat 2222 as the unchanged value and reset the port to it.
        /// </summary>
        [DefaultValue(_DefaultPort)]
        public int Port { get; set; } = _DefaultPort;

        /// <summary>
        /// Returns true if both object refer to the same EIO
        /// </summary>
        public override bool Equals(object obj)
        {
            var current = this;
            // Two modules are equal only when host, model and port all match.
            if (obj is IEIO)
            {
                var eioToCompare = obj as EIO;
                return current.Host.Equals(eioToCompare.Host)
                    && current.Model.Equals(eioToCompare.Model)
                    && current.Port.Equals(eioToCompare.Port);
            }
            return base.Equals(obj);
        }
        #region IEIO Members

        public string Host
        {
            get;
            set;
        }

        public EIOType Model
        {
            get;
            set;
        }

        #endregion
        /// <summary>
        /// Returns the Host name/IP and port (in case the port is not the standard port) of 
        /// the EIO instance
        /// </summary>
        public override string ToString()
        {
            string result;
            // The default port is left out of the text, so "io1" on 2222 shows as "io1" and on
            // 2300 as "io1:2300".
            if (this.Port == _DefaultPort)
                result = this.Host;
            else result = this.Host + ":" + Port.ToString();
            return result;
        }

    }
    public class NamedEIO : EIO
    {
        public NamedEIO() { }

        /// <summary>
        /// Returns the Name 
        /// </summary>
        public override string ToString()
        {
            // In lists the named module shows its Name instead of its host.
            return this.Name.ToString();
        }

        public string Name
        {
            get;
            set;
        }
    }
}

/*
 * Holds SMTP connection settings as plain strings, including the port, with no database code of
 * its own.
 */
using System.Linq;
using System.Data.SQLite;

namespace PanelConfigurator
{
    public class cEmailSmtp
    {

        public string host { get; set; }
        public string port { get; set; }
        public string user { get; set; }
        public string pass { get; set; }
        public string from { get; set; }

        public cEmailSmtp()
        {

        }
    }
}

/*
 * Builds the text of a file named "config" as a "[config]" section of tab-separated "key = value"
 * lines. A setting is written only when it differs from zero; tcpport is also left out at 3333.
 * With the defaults, the text is the header plus knxid 20560 and type 1.
 */
using System.Text;

namespace PanelConfigurator.Code.Model
{
    public class IOServiceConfigFile
    {
        public const string filename = "config";
        public int knxid { get; set; } = 20560;
        public int tcpport { get; set; } = 3333;
        public int gpioextdelay { get; set; } = 0;
        public int type { get; set; } = 1;
        
        public string getConfig()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[config]");
            if (knxid != 0)
                sb.AppendLine("knxid\t=\t" + knxid.ToString());
            // tcpport is skipped at both 0 and its default 3333, so an unchanged object writes no
            // tcpport line.
            if (tcpport != 0 && tcpport!=3333)
                sb.AppendLine("tcpport\t=\t" + tcpport.ToString());            
            if (type != 0)
                sb.AppendLine("type\t=\t" + type.ToString());
            if (gpioextdelay != 0)
                sb.AppendLine("gpioextdelay\t=\t" + gpioextdelay.ToString());
            
            return sb.ToString();
        }
    }
}

/*
 * Builds a terminal escape sequence from a list of commands, as ESC[ followed by their numeric
 * values joined with ";" and a closing "m". It can be used through an instance's ToString or
 * through the static Ascii helper.
 */
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace SolvoRix.Text
{
    public class AsciiColor
    {

        public AsciiColor(params AsciiCommand[] cc)
        {
            cmd = cc;
        }

        public static string Ascii(params AsciiCommand[] cc)
        {
            return new AsciiColor(cc).ToString();
        }
        AsciiCommand[] cmd=new AsciiCommand[1];
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("\x1B[");
            var arr = new List<string>();
            // Each command is written as its number. Commands with values 1 and 31 give
            // "\x1B[1;31m", and no commands give "\x1B[m".
            foreach (int i in cmd)
            {
                arr.Add(i.ToString());
            }
            sb.Append(string.Join(";",arr));
            sb.Append("m");
            return sb.ToString();
            
        }
    }
}

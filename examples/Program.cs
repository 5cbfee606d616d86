using System;
using System.Windows.Forms;

namespace Examples
{
    /// <summary>
    /// One example for each library: "pelvevel" (the address types in a PropertyGrid) or
    /// "controls" (nortaliocontrols' controls on a form).
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(args.Length > 0 && args[0] == "controls" ? new ControlsExample() : (Form)new PelvevelExample());
        }
    }
}

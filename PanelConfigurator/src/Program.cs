/*
 * Starts the Windows Forms application. It adds the Libs folder beside the executable to assembly
 * probing, sets the shared project folder on the drive root, applies the saved language to the
 * thread culture and runs MainForm. Any exception escaping the message loop is shown in an error
 * box.
 */
using System;
using System.Reflection;

using System.Threading;
using System.Windows.Forms;
using SolvoRix.ExceptionInfo;
using System.IO;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using Rebex;
using Rebex.Net;
using PanelConfigurator.Properties;
using System.Windows.Forms.VisualStyles;
using Timer = System.Windows.Forms.Timer;

namespace PanelConfigurator
{
    static class Program
    {
 
        static Mutex _m;
        static private bool OpenOrCreateMutex() {
            try {
                Mutex.OpenExisting("PelvevelConfigurator");
            } catch {
                _m = new Mutex(true, "PelvevelConfigurator");
                return true;
            }
            return false;
        }

        public static readonly  Object ConsoleLocker= new object();

        [STAThread]
        static void Main()
        {
            
            var path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            var dllPath = path + Path.DirectorySeparatorChar + "Libs" + Path.DirectorySeparatorChar;

          
            // Runs before any form is built, so that assemblies placed in Libs can be found when
            // they are first loaded.
            AppDomain.CurrentDomain.AppendPrivatePath(dllPath);
           

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            var appDirectory = Directory.GetParent(Application.StartupPath).FullName;
            var split = appDirectory.Split('\\');

            // Only the first backslash-separated part is kept, which is the drive: a startup path
            // C:\Apps\Panel\bin gives parent C:\Apps\Panel, dir "C:", and projects in
            // C:\PanelConfiguratorProjects\.
            var dir = split[0];
            myDefs.ProjectsDirectory = new DirectoryInfo(dir+"\\PanelConfiguratorProjects\\");
                myDefs.ProjectsPath = dir+"\\PanelConfiguratorProjects\\";
        
            // Set before MainForm is created so its resources load in the saved language; this
            // line sits outside the try, so an unknown culture name is not caught below.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Settings.Default.Lang);
            try
            {
                Application.Run(new MainForm());
            }
            catch (Exception e)
            {
                var ie = ExceptionInfo.Parse(e);
                MessageBox.Show(ie.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }
    }
}

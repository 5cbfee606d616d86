/*
 * Runs the database update steps for versions one through fourteen, in ascending order, from one
 * public entry point.
 */
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FillDBColumns
    {
        public void fillDBColumnsByList()
        {
            fillNormalPelvevelScripts();
        }

        private void fillNormalPelvevelScripts()
        {
            // Versions one and two each register their update functions before running their
            // script, while later versions each use a single method.
            addUpdateFunctionsToDbVersion(1);
            dbUpdateScript(1);
            addUpdateFunctionsToDbVersion(2);
            dbUpdateScript(2);
            dbUpdateVersion3();
            dbUpdateVersion4();
            dbUpdateVersion5();
            dbUpdateVersion6();
            dbUpdateVersion7();
            dbUpdateVersion8();
            dbUpdateVersion9();
            dbUpdateVersion10();
            dbUpdateVersion11();
            dbUpdateVersion12();
            dbUpdateVersion13();
            dbUpdateVersion14();
        }
    }
}

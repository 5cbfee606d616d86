namespace PanelConfigurator
{
    // The migration (issue 14) needs this one member of FormControls, which is not in the build
    // yet; the locations screens (issue 5) write the same method in FormControls.AC.cs: this file
    // goes when that one comes in.
    public partial class FormControls
    {
        /// <summary>
        /// The ItemType attribute the panel reads for an AC item: General.acFunctionalGroupItemOrders
        /// of the power, temperature and fan items; 0 for groups and custom buttons.
        /// </summary>
        public static int acGetItemType(int acFuncId)
        {
            switch (acFuncId)
            {
                case 2001: return (int)General.acFunctionalGroupItemOrders.POWERGRPON;
                case 2002: return (int)General.acFunctionalGroupItemOrders.POWERGRPOFF;
                case 3001: return (int)General.acFunctionalGroupItemOrders.MEASUREDTEMP;
                case 4003: return (int)General.acFunctionalGroupItemOrders.SETTEMP;
                case 4001: return (int)General.acFunctionalGroupItemOrders.SETTEMPUP;
                case 4002: return (int)General.acFunctionalGroupItemOrders.SETTEMPDOWN;
                case 1001: return (int)General.acFunctionalGroupItemOrders.FANAUTO;
                case 1002: return (int)General.acFunctionalGroupItemOrders.FANLOW;
                case 1003: return (int)General.acFunctionalGroupItemOrders.FANMEDIUM;
                case 1004: return (int)General.acFunctionalGroupItemOrders.FANHIGH;
                default: return 0;
            }
        }
    }
}

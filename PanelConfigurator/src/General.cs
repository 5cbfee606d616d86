namespace PanelConfigurator
{
    /// <summary>
    /// Codes the migration writes into the new residence database.
    /// </summary>
    public static class General
    {
        // Logic devices are object type 24 elsewhere in the migration.
        public enum DeviceObjectType { Airconditioning = 5, Logic = 24 }
        public enum cDeviceSecondType { AirConditions = 1, Action = 2 }
        public enum cDeviceSubType_AC { HCSWBUTTON = 1 }
        public enum DeviceVisibility { VisibilityHidden = 0, VisibilityFull = 1 }
        public enum EMailContentType { PlainText = 0, Html }
        public enum WarningType { Announcement = 1, Message, MissedCalls, Invoice }
        // The function groups of an AC device, in their view order.
        public enum acFuncController { Power = 1, Info, SetTemp, GeneralButtons }
        public enum acFunctionalGroupItemOrders
        {
            POWERGRPON = 1, POWERGRPOFF, MEASUREDTEMP, SETTEMP, SETTEMPUP, SETTEMPDOWN,
            FANAUTO, FANLOW, FANMEDIUM, FANHIGH, MODEFAN, MODEDRY, MODEHEAT, MODECOOL
        }
    }
}

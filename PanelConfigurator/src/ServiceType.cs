namespace PanelConfigurator
{
    public class ServiceType
    {
        /// <summary>
        /// The only service type value defined here. It is const, so callers compile it in.
        /// </summary>
        public const int CONSIERGE_SERVICES = 2;
        // FormServices: the Type of the services edited there, and the ServiceCode of a
        // complaint service; both are keys of myDefs.listServicesPropertyType.
        public const int Complaint = 2;
        public const int UserDefined = 3;
        public ServiceType()
        {

        }

    }
}

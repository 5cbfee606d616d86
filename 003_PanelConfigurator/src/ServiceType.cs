namespace PanelConfigurator
{
    public class ServiceType
    {
        /// <summary>
        /// The only service type value defined here. It is const, so callers compile it in.
        /// </summary>
        public const int CONSIERGE_SERVICES = 2;
        public ServiceType()
        {

        }

    }
}

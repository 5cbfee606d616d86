/*
 * Holds three strings: an action type, an action id and a partition password, with no logic.
 */
namespace PanelConfigurator.Code.Model
{
    public class DscJob
    {
        public string dsc_action_type
        {
            get;
            set;
        }
        public string dsc_action_id
        {
            get;
            set;
        }
        public string dsc_partition_password
        {
            get;
            set;
        }
    }

}

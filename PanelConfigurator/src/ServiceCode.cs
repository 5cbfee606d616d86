/*
 * Holds service codes as integer constants, twenty-five values numbered consecutively from 50001
 * to 50025, so each code can be referred to by name.
 */
namespace PanelConfigurator
{
    /// <summary>
    /// Declares only constants; the empty constructor lets instances be made, but they carry no
    /// state.
    /// </summary>
    public class ServiceCode
    {
        public const int TAXI = 50001;
        public const int SPA = 50002;
        public const int VALET = 50003;
        public const int CLEANING = 50004;
        public const int MAINTENANCE = 50005;
        public const int SHUTTLE = 50006;
        public const int CAR_WASH = 50007;
        public const int POOL = 50008;
        public const int MASSAGE = 50009;
        public const int SHOPING = 50010;
        public const int RESERVATION = 50011;
        public const int BELLBOY = 50012;
        public const int WEBVIEW = 50013;
        public const int CUSTOM = 50014;
        public const int PET_CARE = 50015;
        public const int ROOM_SERVICE = 50016;
        public const int HOUSE_KEEPING = 50017;
        public const int DRY_CLEANING = 50018;
        public const int LAUNDRY = 50019;
        public const int MEDICAL = 50020;
        public const int SAUNA = 50021;
        public const int FITNESS = 50022;
        public const int TAILOR = 50023;
        public const int DELIVERY = 50024;
        public const int CHILD_CARE = 50025;

        public ServiceCode()
        {

        }
    }
}

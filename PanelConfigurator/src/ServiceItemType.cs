/*
 * String constants naming service item field kinds; each value equals its identifier, and the
 * struct has no instance fields, so it only groups these keys.
 */
namespace PanelConfigurator
{
    public struct ServiceItemType
    {
        public const string TITLE = "TITLE";
        public const string LOGO = "LOGO";
        public const string START_DATE = "START_DATE";
        public const string STOP_DATE = "STOP_DATE";
        public const string START_TIME = "START_TIME";
        public const string STOP_TIME = "STOP_TIME";
        public const string NOTE = "NOTE";
        public const string SINGLE_SELECT = "SINGLE_SELECT";
        public const string MULTI_SELECT = "MULTI_SELECT";
        public const string COUNT = "COUNT";
    }
}

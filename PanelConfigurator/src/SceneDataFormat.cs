/*
 * Telnet option and verb codes; verbs count up from 251, so IAC is 255.
 */
namespace PanelConfigurator
{
    internal enum Options : int
    {
        SGA = 3
    }
    internal enum Verbs : int
    {
        WILL = 251,
        WONT,
        DO,
        DONT,
        IAC
    }
}

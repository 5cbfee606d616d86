namespace PanelConfigurator
{
    /// <summary>
    /// A menu entry's target address and the kind of browser that opens it.
    /// </summary>
    public class cMenuParams
    {
        public string UrlAddress { get; set; }

        public int browser_type { get; set; }

        public cMenuParams()
        {       
        }
    }
}

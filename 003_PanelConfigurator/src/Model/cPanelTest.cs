namespace PanelConfigurator.Model
{
    /// <summary>
    /// Empty class; it holds no state and does nothing.
    /// </summary>
    public class cPanelTest
    {
        public cPanelTest()
        {
        }
        
    }
}

/*
 * Persistence contract with separate create, save and load steps.
 */
namespace PanelConfigurator.Logic
{
    public interface ISaveable
    {
        void Create();
        void Save();
        void Load();
    }
}

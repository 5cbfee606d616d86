/*
 * Contract for a job that reports its type and name and converts itself to and from a string.
 */
using PanelConfigurator.Enums;

namespace PanelConfigurator.DetailForms.Job
{
    public interface IJobProvider
    {
        JobType JobType { get; }
        string GetName();
        string SerializeJob();
        void DeserializeJob(string jsonstr);
    }
}

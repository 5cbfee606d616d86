using System.CodeDom.Compiler;
using System.ServiceModel;

namespace PanelConfigurator.UpdateService
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "UpdateService.UpdateSoap")]
    public interface UpdateSoap
    {
        [OperationContract(Action = "http://tempuri.org/GetChangeLog", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        string GetChangeLog(bool includePreRelease);

        [OperationContract(Action = "http://tempuri.org/GetResourceIndex", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        File[] GetResourceIndex();

        [OperationContract(Action = "http://tempuri.org/GetReleases", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SetupFile[] GetReleases();

        [OperationContract(Action = "http://tempuri.org/GetLastVersion", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SetupFile GetLastVersion(bool IncludePreRelease);
    }
}

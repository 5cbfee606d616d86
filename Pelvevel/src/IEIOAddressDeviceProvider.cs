using System.Collections.Generic;

namespace Pelvevel
{
    /// <summary>
    /// Supplies the modules to choose from and the ports each model has.
    /// </summary>
    public interface IEIOAddressDeviceProvider
    {
        IEnumerable<NamedEIO> GetEIODevices();

        IEnumerable<EIOPeripheral> GetValidPorts(EIOType m);
    }
}

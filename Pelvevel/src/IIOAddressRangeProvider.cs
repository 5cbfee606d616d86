using System.Collections.Generic;

namespace Pelvevel
{
    /// <summary>
    /// Supplies the IO addresses a system has.
    /// </summary>
    public interface IIOAddressRangeProvider
    {
        IEnumerable<IOAddress> GetIODevices();
    }
}

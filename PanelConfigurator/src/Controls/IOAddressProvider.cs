/*
 * Builds a residence's I/O address list from the SystemInOutType setting in its database, which
 * sets the count to five when it is 2 and three otherwise. It yields the positive addresses first,
 * then their negatives; the query runs only when enumeration starts.
 */
using Dapper;
using Pelvevel;
using PanelConfigurator.Data;
using System.Collections.Generic;
using System.Linq;

namespace PanelConfigurator.Controls;

public class IOAddressProvider : IIOAddressRangeProvider
{
    private ResidanceInfo _residanceInfo;

    public IOAddressProvider(ResidanceInfo residanceInfo)
    {
        _residanceInfo = residanceInfo;
    }

    public IEnumerable<IOAddress> GetIODevices()
    {
        bool IsAttached5IO = false;
        var iocount = 3; // default
        using (var db = SqlBaseRepo.DBConnection(_residanceInfo.ResidanceDBPath))
        {
            // If no row is found, FirstOrDefault gives 0, so the count stays at three.
            var outtypeval = db.Query<int>("SELECT value from Settings where Key='SystemInOutType' limit 1").FirstOrDefault();
            IsAttached5IO = outtypeval == 2;
        }
        if (IsAttached5IO)
            iocount = 5;
        for (short i = 1; i <= iocount; i++)
        {
            yield return new IOAddress(i);
        }
        for (short i = 1; i <= iocount; i++)
        {
            // With a count of 3, the full sequence is 1, 2, 3, -1, -2, -3.
            yield return new IOAddress((short)(-1 * i));
        }
    }
}

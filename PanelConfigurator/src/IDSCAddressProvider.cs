/*
 * Supplies one named DSC partition address and a sequence of zone addresses.
 */
using System.Collections.Generic;
namespace PanelConfigurator
{
    public interface IDSCAddressProvider
    {
        DSCAddressWithName GetPartition();
        IEnumerable<DSCAddressWithName> GetDSCZones();
    }
}

/*
 * Tests whether an address lies between two bounds, inclusive, by comparing their bytes
 * most-significant first, in lexicographic order.
 */
using System.Net;
using System.Net.Sockets;

namespace PanelConfigurator
{
    public static class IPAddressExtensions
    {
        public static bool IsInRange(this IPAddress address, IPAddress startIP, IPAddress endIP)
        {
            byte[] addressBytes = address.GetAddressBytes();
            byte[] startBytes = startIP.GetAddressBytes();
            byte[] endBytes = endIP.GetAddressBytes();
            bool lowerBoundary = true, upperBoundary = true;

            for (int i = 0; i < addressBytes.Length &&
                (lowerBoundary || upperBoundary); i++)
            {
                if ((lowerBoundary && addressBytes[i] < startBytes[i]) ||
                    (upperBoundary && addressBytes[i] > endBytes[i]))
                {
                    return false;
                }

                lowerBoundary &= (addressBytes[i] == startBytes[i]);
                upperBoundary &= (addressBytes[i] == endBytes[i]);
            }
            return true;
        }
    }
}

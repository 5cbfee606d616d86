using System;
using System.Collections.Generic;

namespace Pelvevel
{
    /// <summary>
    /// Holds the address types the <see cref="TypeComboEditor"/> offers.
    /// </summary>
    public class AddressEncapsulator
    {
        public List<Type> SupportedTypes { get; } = new List<Type>();
    }
}

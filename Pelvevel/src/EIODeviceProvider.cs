/*
 * Base for sources of EIO devices: subclasses list the named devices, while the port list for each
 * device model is fixed here. GetValidPorts is an iterator, so ports are built lazily as the
 * caller enumerates. Each enumeration yields fresh EIOPeripheral objects.
 */
using System.Collections.Generic;


namespace Pelvevel
{
    public abstract class EIODeviceProvider : IEIOAddressDeviceProvider
    {

        public abstract IEnumerable<NamedEIO> GetEIODevices();



        /// <summary>
        /// Yields Input peripherals numbered from zero: 8 for EIO8 and EIO8S, and 12 for EIO12,
        /// EIO12S and EIO12D. Any other model gives an empty sequence.
        /// </summary>
        public IEnumerable<EIOPeripheral> GetValidPorts(EIOType m)
        {
            switch (m)
            {
                case EIOType.EIO8:
                    for (byte i = 0; i < 8; ++i)
                    {
                        // The object initializer runs after the constructor, so Number becomes i
                        // rather than 1. At i = 3 the result prints as "Input 3".
                        yield return new EIOPeripheral(EIOPeripheralType.Input, 1)
                        {
                            PeripheralType = EIOPeripheralType.Input,
                            Number = i
                        };
                    }
                    break;
                case EIOType.EIO12:
                    for (byte i = 0; i < 12; ++i)
                    {
                        yield return new EIOPeripheral(EIOPeripheralType.Input, 1)
                        {
                            PeripheralType = EIOPeripheralType.Input,
                            Number = i
                        };
                    }
                    break;
                case EIOType.EIO8S:
                    for (byte i = 0; i < 8; ++i)
                    {
                        yield return new EIOPeripheral(EIOPeripheralType.Input, 1)
                        {
                            PeripheralType = EIOPeripheralType.Input,
                            Number = i
                        };
                    }
                    break;
                case EIOType.EIO12S:
                    for (byte i = 0; i < 12; ++i)
                    {
                        yield return new EIOPeripheral(EIOPeripheralType.Input, 1)
                        {
                            PeripheralType = EIOPeripheralType.Input,
                            Number = i
                        };
                    }
                    break;
                case EIOType.EIO12D:
                    for (byte i = 0; i < 12; ++i)
                    {
                        yield return new EIOPeripheral(EIOPeripheralType.Input, 1)
                        {
                            PeripheralType = EIOPeripheralType.Input,
                            Number = i
                        };
                    }
                    break;
                default:
                    break;
            }


        }
    }
}

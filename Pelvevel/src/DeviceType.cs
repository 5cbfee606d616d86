namespace Pelvevel
{
    /// <summary>
    /// Device kind stored in Devices.DeviceType; the numbers are the ones written to the database.
    /// </summary>
    public enum DeviceType
    {
        KNXDevice = 1,
        IOModule = 2,
        EIO = 10
    }
}

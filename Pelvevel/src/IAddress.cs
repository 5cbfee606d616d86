namespace Pelvevel
{
    /// <summary>
    /// Marks the address types (KNX, IO, EIO) a device can be reached at.
    /// </summary>
    public interface IAddress
    {
    }
}

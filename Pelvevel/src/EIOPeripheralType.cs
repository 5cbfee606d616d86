namespace Pelvevel
{
    /// <summary>
    /// Kind of port on a networked I/O module; the name starts the text of an <see cref="EIOPeripheral"/>.
    /// </summary>
    public enum EIOPeripheralType
    {
        Input,
        Output,
        Virtual
    }
}

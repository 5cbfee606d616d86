namespace Pelvevel
{
    /// <summary>
    /// Model of a networked I/O module (see <see cref="EIO.Model"/>).
    /// </summary>
    public enum EIOType
    {
        EIO8,
        EIO8S,
        EIO12,
        EIO12S,
        EIO12D,
        DX2
    }
}

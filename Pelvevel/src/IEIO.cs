namespace Pelvevel
{
    /// <summary>
    /// Networked I/O module: its host and model.
    /// </summary>
    public interface IEIO
    {
        string Host { get; set; }

        EIOType Model { get; set; }
    }
}

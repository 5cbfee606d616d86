namespace nortalio.controls
{
    /// <summary>
    /// Anchor of itFormPanel's toolbox bitmap (syWindowTitle.bmp is looked up beside this type).
    /// </summary>
    internal sealed class itWindowTitle
    {
    }
}

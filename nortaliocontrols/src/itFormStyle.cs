namespace nortalio.controls
{
    /// <summary>
    /// Caption styles of itFormPanel.
    /// </summary>
    public enum itFormStyle
    {
        STYLE1,
        STYLE2,
        STYLE3
    }
}

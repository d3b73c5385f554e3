namespace nibFormsUI
{
    /// <summary>
    /// Which colour scale of nibTheme a control reads; nibTheme.getShade reads the primary scale
    /// for every value but the two alternates.
    /// </summary>
    public enum ThemeColor
    {
        Primary,
        Alternate1,
        Alternate2,
        PrimaryColor,
        Blue
    }
}

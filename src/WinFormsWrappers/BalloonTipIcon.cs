namespace iTFF.WinFormsWrappers
{
    /// <summary>
    /// The icon of a balloon tip; the values are those of System.Windows.Forms.ToolTipIcon.
    /// </summary>
    public enum BalloonTipIcon
    {
        None = 0,
        Info = 1,
        Warning = 2,
        Error = 3
    }
}

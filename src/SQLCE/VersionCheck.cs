namespace iTFF.WPF.SQLCE
{
    /// <summary>
    /// How the database's version compares with the one the program expects.
    /// </summary>
    public enum VersionCheck
    {
        Failed,
        Equal,
        NewerVersion,
        OlderVersion
    }
}

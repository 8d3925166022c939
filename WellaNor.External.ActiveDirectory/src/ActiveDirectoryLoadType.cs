namespace WellaNor.External.ActiveDirectory
{
    /// <summary>
    /// How users are loaded from the directory.
    /// </summary>
    public enum ActiveDirectoryLoadType
    {
        AdWithManager
    }
}

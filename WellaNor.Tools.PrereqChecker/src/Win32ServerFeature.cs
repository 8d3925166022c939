namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// Ids of Windows server features as reported by Win32_ServerFeature
    /// </summary>
    public enum Win32ServerFeature
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Configuration APIs
        /// </summary>
        ConfigurationApi = 217,

        /// <summary>
        /// .NET environment
        /// </summary>
        NetEnvironment = 218,

        /// <summary>
        /// Process model
        /// </summary>
        ProcessModel = 219,

        /// <summary>
        /// WCF activation
        /// </summary>
        WcfActivation = 221,

        /// <summary>
        /// HTTP activation
        /// </summary>
        HttpActivation = 222,

        /// <summary>
        /// Non-HTTP activation
        /// </summary>
        NonHttpActivation = 223,
    }
}

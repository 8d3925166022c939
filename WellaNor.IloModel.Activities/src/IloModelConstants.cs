namespace WellaNor.IloModel.Activities
{
    /// <summary>
    /// Provides access to commonly referenced constant values.
    /// </summary>
    public static class IloModelConstants
    {
        /// <summary>
        /// Boot device value iLO uses when representing CDRom.
        /// </summary>
        public const string CDRomBootDevice = "CDROM";
        /// <summary>
        /// Boot device value iLO uses when representing Network.
        /// </summary>
        public const string NetworkBootDevice = "NETWORK";
    }
}

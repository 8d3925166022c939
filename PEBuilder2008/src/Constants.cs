namespace PEBuilder2008
{
    public static class Constants
    {
        /// <summary>
        /// Folder under the plug-ins root that holds the guest agent package; its VRMGuestAgent
        /// subfolder carries doagent-template.bat.
        /// </summary>
        public const string VrmAgentPluginDirectoryName = "VrmAgent";
    }
}

/*
 * Stores a virtual directory's name, path, root path and state as four strings set at construction
 * and readable only through getters; nothing here talks to a web server.
 */
namespace Vrm.Installer.CustomAction
{
    public class VrmWebSite
    {
        private string _vrmWebName;
        private string _vrmWebPath;
        private string _vrmWebRootPath;
        private string _vrmWebState;
        /// <summary>
        /// Every field of a default instance is an empty string, never null.
        /// </summary>
        public VrmWebSite()
        {
            _vrmWebName = string.Empty;
            _vrmWebPath = string.Empty;
            _vrmWebRootPath = string.Empty;
            _vrmWebState = string.Empty;
        }
        /// <summary>
        /// The state is free text rather than an enum, so GetWebState returns whatever string was
        /// passed here.
        /// </summary>
        public VrmWebSite(string webName, string webPath, string rootPath, string svcState)
        {
            _vrmWebName = webName;
            _vrmWebPath = webPath;
            _vrmWebRootPath = rootPath;
            _vrmWebState = svcState;
        }

        public string GetVrmWebVDirName()
        {
            return _vrmWebName;
        }
        public string GetWebVDirPath()
        {
            return _vrmWebPath;
        }
        public string GetWebVDirRootPath()
        {
            return _vrmWebRootPath;
        }
        public string GetWebState()
        {
            return _vrmWebState;
        }
    }
}

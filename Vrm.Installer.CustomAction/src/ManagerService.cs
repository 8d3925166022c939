/*
 * Carries a snapshot of one Windows service with a fixed name: its image path, root path,
 * controller status and account are supplied once at construction and then exposed only through
 * getters, since no setter exists.
 */
using System.ServiceProcess;

namespace Vrm.Installer.CustomAction
{

    public class ManagerService
    {

        /// <summary>
        /// Neither constructor takes or changes this value, so every instance reports the same
        /// service name.
        /// </summary>
        private string _managerSvcName = "VMManager";
        private string _managerImgPath;
        private string _managerRootPath;
        private ServiceControllerStatus _managerSvcState;
        private string _managerSvcUser;

        /// <summary>
        /// The defaults describe a service with no known paths that is Stopped and runs as the
        /// literal account "user".
        /// </summary>
        public ManagerService()
        {
            _managerImgPath = string.Empty;
            _managerRootPath = string.Empty;
            _managerSvcState = ServiceControllerStatus.Stopped;
            _managerSvcUser = "user";
        }
        /// <summary>
        /// The state is a ServiceControllerStatus value the caller passes in; the class records it
        /// and does not query the service itself.
        /// </summary>
        public ManagerService(string imgPath, string rootPath, ServiceControllerStatus svcState, string svcUser)
        {
            _managerImgPath = imgPath;
            _managerRootPath = rootPath;
            _managerSvcState = svcState;
            _managerSvcUser = svcUser;
        }

        public string GetManagerSvcName()
        {
            return _managerSvcName;
        }
        public string GetManagerImgPath()
        {
            return _managerImgPath;
        }
        public string GetManagerRootPath()
        {
            return _managerRootPath;
        }
        public ServiceControllerStatus GetManagerSvcState()
        {
            return _managerSvcState;
        }
        public string GetManagerSvcUser()
        {
            return _managerSvcUser;
        }
    }
}

/*
 * Maps share connections onto the Windows networking API. NetUse fills a disk-type NETRESOURCE
 * with only the remote path and calls WNetAddConnection2, NetDelete calls WNetCancelConnection2 on
 * the same path, and any nonzero return code is raised as a Win32Exception carrying that code.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace WellaNor.VMPS.Service.Workflow.Services
{
    /// <summary>
    /// Connects to and disconnects from a share through the Windows networking API (mpr.dll), as
    /// "net use" does; a failure throws Win32Exception with the API's error code.
    /// </summary>
    public class Win32NetUseServiceProvider : IWNetUseService
    {
        private const int ResourceTypeDisk = 1;

        public void NetUse(string username, string password, string remotePath)
        {
            NetResource resource = new NetResource { Type = ResourceTypeDisk, RemoteName = remotePath };
            // The native call takes the password before the user name; with no LocalName set no
            // drive letter is assigned, and flags 0 asks for a connection that is not remembered.
            int result = WNetAddConnection2(resource, password, username, 0);
            if (result != 0)
            {
                throw new Win32Exception(result);
            }
        }

        public void NetDelete(string remotePath)
        {
            // force set to true drops the connection even when files on it are open; flags 0
            // leaves stored profile information unchanged.
            int result = WNetCancelConnection2(remotePath, 0, true);
            if (result != 0)
            {
                throw new Win32Exception(result);
            }
        }

        /// <summary>
        /// The field order and Unicode strings must match the native NETRESOURCE layout; as a class
        /// it is passed by reference, which gives the pointer the API expects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class NetResource
        {
            public int Scope;
            public int Type;
            public int DisplayType;
            public int Usage;
            public string LocalName;
            public string RemoteName;
            public string Comment;
            public string Provider;
        }

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(NetResource netResource, string password, string username, int flags);

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetCancelConnection2(string name, int flags, bool force);
    }
}

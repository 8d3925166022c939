using System;
using System.Diagnostics;
using System.DirectoryServices;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Adds domain accounts to the local groups of this machine.
    /// </summary>
    public static class Groups
    {
        public static bool AddObjectToLocalGroup(string userName, string domain, string group)
        {
            return AddObjectToLocalGroup(userName, domain, group, null, null);
        }

        /// <summary>
        /// With an Active Directory account, the member is looked up with it. A failure is traced
        /// and gives false.
        /// </summary>
        public static bool AddObjectToLocalGroup(string userName, string domain, string group, string adUser, string adPassword)
        {
            try
            {
                using (var localGroup = new DirectoryEntry(string.Format("WinNT://{0}/{1},group", Environment.MachineName, group)))
                {
                    if (adUser != null)
                    {
                        localGroup.Username = adUser;
                        localGroup.Password = adPassword;
                    }

                    localGroup.Invoke("Add", string.Format("WinNT://{0}/{1}", domain, userName));
                }

                return true;
            }
            catch (Exception e)
            {
                Trace.TraceError("Failed to add {0}\\{1} to group {2}: {3}", domain, userName, group, (e.InnerException ?? e).Message);
                return false;
            }
        }
    }
}

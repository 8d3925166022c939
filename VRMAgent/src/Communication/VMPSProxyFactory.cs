/*
 * Hands out one shared ProxyAgentService, built lazily under a lock with its URL read from the
 * "VRMUrl" entry of the properties given to GetProxy. Every call replaces the stored properties,
 * but only the first successful build reads them, so later URL values are not applied.
 */
using System.Collections.Generic;
using WellaNor.Vrm.Agent.Core.VMPSAgentService;

namespace WellaNor.Vrm.Agent.Core.Communication
{
    public class VMPSProxyFactory
    {
        private static readonly object vmpsProxyLock = new object();

        private static Dictionary<string, object> properties = new Dictionary<string, object>();

        private static ProxyAgentService vmpsProxy;

        #region Get Ultimate proxy instances

        private static ProxyAgentService VMPSProxy
        {
            get
            {
                if (vmpsProxy == null)
                {
                    lock (vmpsProxyLock)
                    {
                        // Rechecked inside the lock so a thread that waited here does not build a
                        // second proxy.
                        if (vmpsProxy == null)
                        {
                            ProxyAgentService proxy = new ProxyAgentService();

                            // A missing "VRMUrl" key throws and leaves the field null, so the next
                            // call tries again.
                            string url = (string) properties["VRMUrl"];
                            proxy.Url = url;
                            vmpsProxy = proxy;
                        }
                    }
                }

                return vmpsProxy;
            }
        }

        public static ProxyAgentService GetProxy(Dictionary<string, object> AgentProperties)
        {
            properties = AgentProperties;
            return VMPSProxy;
        }

        #endregion Get Ultimate proxy instances
    }
}

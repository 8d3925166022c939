using System;
using System.ServiceModel;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// Hosts a dispatcher as the WCF service agents poll for tasks; its endpoints come from the
    /// host's configuration (service WellaNor.Common.Tasks.TaskDispatcher).
    /// </summary>
    public class TaskDispatcherServiceHost : ServiceHost
    {
        public TaskDispatcherServiceHost(TaskDispatcher dispatcher, params Uri[] baseAddresses)
            : base(dispatcher, baseAddresses)
        {
        }
    }
}

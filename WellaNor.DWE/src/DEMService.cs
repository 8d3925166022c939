/*
 * Runs an ExecuteDEM as a Windows service named by the DEMServiceName resource plus the configured
 * instance name. OnStart creates and starts a fresh ExecuteDEM, and OnStop stops it before
 * disposing it.
 */
namespace WellaNor.DWE
{
    using System.ServiceProcess;
    using WellaNor.DWE.Common;

    /// <summary>
    /// The DEM as a Windows service, named after its instance.
    /// </summary>
    internal sealed class DEMService : ServiceBase
    {
        private ExecuteDEM dem;

        public DEMService()
        {
            this.ServiceName = Name;
        }

        public static string Name
        {
            get { return Resources.DEMServiceName + DEMSettings.InstanceName(); }
        }

        protected override void OnStart(string[] args)
        {
            this.dem = new ExecuteDEM();
            this.dem.Start();
        }

        protected override void OnStop()
        {
            this.dem.Stop();
            this.dem.Dispose();
        }
    }
}

using System;
using WellaNor.DWE.Common;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.Tracking;
using System.Threading;
using System.Activities;
using System.Linq;

namespace WellaNor.DWE.Orchestrator
{
    /// <summary>
    /// Pairs an orchestrator task with the workflow application running it.
    /// </summary>
    class ExecutingTask
    {
        public OrchestratorTask TaskDefinition { get; set; }
        public WorkflowApplication Application { get; set; }
    }

    /// <summary>
    /// Management of Orchestrator connection to Xot Repository
    /// </summary>
    public sealed class OrchestratorConnection : IDisposable
    {
        #region Variables
        private bool isConnected;
        /// <summary>
        /// Config gives seconds; stored in milliseconds for use as a Timer period.
        /// </summary>
        private int retryIntervalMilliSeconds = DEMSettings.ConnectionRetrySeconds() * 1000;
        /// <summary>
        /// Holds milliseconds despite its name, e.g. 30 seconds becomes 30000.
        /// </summary>
        private int heartbeatIntervalSeconds = DEMSettings.ConnectionPingSeconds() * 1000;
        private string demInstanceName = DEMSettings.InstanceName();
        private Timer pingTimer;
        private string lastPingException = string.Empty;
        private long currentPingInterval;
        private int currentDEMId = -1;
        private int pingFailureCount;
        private bool registrationRequired = true;
        private bool isPingPaused;
        /// <summary>
        /// Set at registration and refreshed on every ping from the repository's view of the active
        /// orchestrator.
        /// </summary>
        private bool isActiveOrchestrator;
        #endregion

        #region Events
        /// <summary>
        /// ConnectionStateChanged event handlers
        /// </summary>
        public event EventHandler ConnectionStateChanged;
        #endregion

        #region Properties
        /// <summary>
        /// Is the Orchestrator connected to the Xot Repository
        /// </summary>
        public bool IsConnected
        {
            get { return this.isConnected; }
        }

        /// <summary>
        /// True when the repository reports this instance as the active orchestrator.
        /// </summary>
        public bool IsActiveOrchestrator
        {
            get { return this.isActiveOrchestrator; }
        }

        /// <summary>
        /// The DEM's identiifer
        /// </summary>
        public int DEMId
        {
            get { return this.currentDEMId; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Begin (background) checks for connection status
        /// </summary>
        public void Start()
        {
            Logs.WriteTrace("Orchestrator Connection Manager: Startup");
            this.currentPingInterval = this.heartbeatIntervalSeconds;
            // Runs a first check synchronously before the timer starts firing.
            this.CheckConnection();
            this.pingTimer = new Timer(
                this.PingTimer_Elapsed,
                null,
                0,
                this.currentPingInterval);
        }

        /// <summary>
        /// Stop background checks for connection status
        /// </summary>
        public void Stop()
        {
            Logs.WriteTrace("Orchestrator Connection Manager: Closedown");
            try
            {
                this.DestroyPingTimer();
                // The timer is destroyed first so no ping races the unregistration.
                RepositoryData.UnregisterOrchestrator(DEMSettings.InstanceName());
            }
            catch (Exception exception)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnConnectionManagerStopping, exception);
            }
        }

        /// <summary>
        /// Resume automatic background checks for connection status
        /// </summary>
        public void Reconnect()
        {
            Logs.WriteTrace("Orchestrator Connection Manager: Reconnect");
            Logs.WriteDebug("Orchestrator Connection Manager: IsPingPaused=false");
            this.isPingPaused = false;
        }

        /// <summary>
        /// Force a disconnect
        /// </summary>
        public void ForceRestartConnection()
        {
            // Repository logging stops before the disconnect error is written.
            Logs.SetWriteToRepository(false);
            this.isPingPaused = true;
            Logs.WriteDebug("Orchestrator Connection Manager: IsPingPaused=true");
            this.isConnected = false;
            this.registrationRequired = true;
            Logs.WriteError("Disconnected from repository");
            // Ticks come at the retry interval but do nothing until Reconnect clears the pause.
            this.currentPingInterval = this.retryIntervalMilliSeconds;

            if (this.pingTimer != null)
            {
                this.pingTimer.Change(this.currentPingInterval, this.currentPingInterval);
            }

            this.RaiseConnectionChangedEvent();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            this.DestroyPingTimer();
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Raise event ConnectionStateChanged if it has handlers
        /// </summary>
        private void RaiseConnectionChangedEvent()
        {
            if (this.ConnectionStateChanged != null)
            {
                this.ConnectionStateChanged(this, null);
            }
        }

        /// <summary>
        /// Execute heartbeat to check ping status
        /// </summary>
        /// <param name="stateInfo">Required for delegate signature</param>
        private void PingTimer_Elapsed(object stateInfo)
        {
            try
            {
                if (this.pingTimer != null)
                {
                    // Timer is held while the check runs so ticks never overlap.
                    this.pingTimer.Change(Timeout.Infinite, Timeout.Infinite);
                }

                this.CheckConnection();
            }
            catch (ObjectDisposedException exception)
            {
                Logs.WriteDebug(Resources.ErrorOnPingingRepository, exception);
            }
            catch (Exception exception)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnPingingRepository, exception);
            }

            try
            {
                if (this.pingTimer != null)
                {
                    // Restarts at whatever interval CheckConnection chose.
                    this.pingTimer.Change(this.currentPingInterval, this.currentPingInterval);
                }
            }
            catch (ObjectDisposedException exception)
            {
                Logs.WriteDebug(Resources.ErrorOnPingingRepository, exception);
            }
            catch (Exception exception)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnPingingRepository, exception);
            }
        }

        /// <summary>
        /// Perform check that Orchestrator can communicate with the Repository
        /// </summary>
        private void CheckConnection()
        {
            try
            {
                // ping might be paused
                if (this.isPingPaused)
                {
                    Logs.WritePing("Not performing ping, the ping is paused waiting for reconnect request.");
                    return;
                }

                Logs.WritePing("Performing Ping");

                var result = PingResultEnum.Failed;

                if (this.registrationRequired)
                {
                    result = this.PerformRegister();
                }
                else
                {
                    result = this.PerformPing();
                }

                // keep track of current failure state
                if (result == PingResultEnum.Failed)
                {
                    this.pingFailureCount++;
                }
                else
                {
                    this.pingFailureCount = 0;
                }

                #region Notify of change

                // While disconnected only a successful registration or ping changes state;
                // failures just keep the retry interval.
                if (!this.isConnected)
                {
                    if (result == PingResultEnum.Successful)
                    {
                        Logs.SetWriteToRepository(true);
                        this.isConnected = true;
                        this.lastPingException = string.Empty;
                        Logs.WriteTrace("Connected to repository");
                        this.RaiseConnectionChangedEvent();
                    }
                }
                else if (result == PingResultEnum.Failed)
                {
                    if (this.pingFailureCount > DEMSettings.MaxConnectionErrors())
                    {
                        Logs.WritePingFormatted("Ping completed: {0}  Failure Count = {1}", result, this.pingFailureCount);
                        this.ForceRestartConnection();
                        return;
                    }
                }
                else if (result == PingResultEnum.ActiveOrchestratorChanged)
                {
                    // raise a connection event change event if the active orchestrator changes
                    // this allows the repository log delegate to determine whether it should be logging or not
                    this.RaiseConnectionChangedEvent();
                }
                #endregion
                
                // reset ping interval
                if (this.isConnected)
                {
                    this.currentPingInterval = this.heartbeatIntervalSeconds;
                }
                else
                {
                    this.currentPingInterval = this.retryIntervalMilliSeconds;
                }

                Logs.WritePingFormatted("Ping completed: {0}  Failure Count = {1}", result, this.pingFailureCount);
            }
            catch (Exception exception)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnCheckConnection, exception);
            }
        }

        /// <summary>
        /// Perform registration of DEM and execution of DEM
        /// </summary>
        /// <returns>Successful if registered otherwise the <see cref="PingResultEnum"/> is Failed</returns>
        private PingResultEnum PerformRegister()
        {
            var result = PingResultEnum.Failed;
            try
            {
                //------------------------
                // register orchestrator with the repository
                var model = WellaNor.Repository.ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
                model.IgnoreResourceNotFoundException = true;
                var dem = RepositoryData.RegisterOrchestrator(model, this.demInstanceName);

                // true on registration, false on ping; the flag's meaning belongs to
                // CheckActiveOrchestrator.
                this.isActiveOrchestrator = RepositoryData.CheckActiveOrchestrator(model, dem, true);

                this.registrationRequired = false;
                result = PingResultEnum.Successful;

                Logs.WriteDebug("DEM Registered as Orchestrator.");
            }
            catch (InvalidOperationException exception)
            {
                // this occurs if registration fails because DEM instance name already exists
                // or a database error occurs
                // or we cannot get a write lock.

                // To avoid logging the same exception repeatedly we check the last one
                var message = exception.Message + (exception.InnerException == null ? string.Empty : Resources.InnerException + exception.InnerException.Message);
                if (message != this.lastPingException)
                {
                    Logs.WriteException(Resources.ErrorOnRegisteringDEM, exception);
                    this.lastPingException = message;
                }
            }

            return result;
        }

        /// <summary>
        /// Check that Repository i routine we can connect to it
        /// </summary>
        /// <returns>Successful if we can connect otherwise the <see cref="PingResultEnum"/> is Failed</returns>
        private PingResultEnum PerformPing()
        {
            var result = PingResultEnum.Failed;
            try
            {
                var model = WellaNor.Repository.ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
                model.IgnoreResourceNotFoundException = true;
                
                //------------------------
                // test the connection via DEM
                var dem = RepositoryData.GetDEMInfo(model, this.demInstanceName, false, true);

                // The ping date is written before the active check, so a lost leadership still
                // counts as a live heartbeat.
                RepositoryData.SetDEMPingDate(model, dem, null);

                // check the active orchestrator
                bool isActiveOrchestrator = RepositoryData.CheckActiveOrchestrator(model, dem, false);
                // A change in either direction is reported, so listeners learn both of gaining and
                // of losing the active role.
                if (isActiveOrchestrator != this.isActiveOrchestrator)
                {
                    result = PingResultEnum.ActiveOrchestratorChanged;
                    // Logs the previous value, because the field is only updated after this
                    // branch.
                    Logs.WriteDebugFormatted("Active Orchestrator Changed: {0}", this.isActiveOrchestrator);
                }
                else
                {
                    result = PingResultEnum.Successful;
                }

                this.isActiveOrchestrator = isActiveOrchestrator;
            }
            catch (InvalidOperationException exception)
            {
                // this occurs if registration fails because DEM instance name already exists
                // or a database error occurs
                // or we cannot get a write lock.

                // To avoid logging the same exception repeatedly we check the last one
                var message = exception.Message + (exception.InnerException == null ? string.Empty : Resources.InnerException + exception.InnerException.Message);
                // Only logged while connected; registration attempts log their own errors.
                if (this.isConnected && this.lastPingException != message)
                {
                    Logs.WriteException(Resources.ErrorOnPingingRepository, exception);
                    this.lastPingException = message;
                }
            }

            return result;
        }

        /// <summary>
        /// Destroy ping timer
        /// </summary>
        private void DestroyPingTimer()
        {
            if (this.pingTimer != null)
            {
                this.pingTimer.Dispose();
                this.pingTimer = null;
            }
        }
        #endregion

        #region Internal Classes

        /// <summary>
        /// Result of Ping
        /// </summary>
        private enum PingResultEnum
        {
            /// <summary>
            /// The Ping result was successful
            /// </summary>
            Successful = 0,

            /// <summary>
            /// The Ping result failed
            /// </summary>
            Failed = 1,

            /// <summary>
            /// The DEM is a newer orchestrator so we have completed
            /// </summary>
            ActiveOrchestratorChanged = 2
        }
        #endregion
    }
}

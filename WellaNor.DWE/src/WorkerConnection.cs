using System;
using System.Activities;
using System.Globalization;
using System.Linq;
using System.Threading;
using WellaNor.DWE.Common;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.Tracking;

namespace WellaNor.DWE
{
    /// <summary>
    /// Management of Worker connection to Xot Repository
    /// </summary>
    public sealed class WorkerConnection : IDisposable
    {
        #region Variables
        private bool isConnected;
        /// <summary>
        /// Config gives seconds; stored in milliseconds because it is passed straight to Timer as a
        /// period.
        /// </summary>
        private int retryIntervalMilliSeconds = DEMSettings.ConnectionRetrySeconds() * 1000;
        /// <summary>
        /// Despite the name this holds milliseconds, e.g. a setting of 30 becomes 30000, the same
        /// unit as the retry interval.
        /// </summary>
        private int heartbeatIntervalSeconds = DEMSettings.ConnectionPingSeconds() * 1000;
        private string demInstanceName = DEMSettings.InstanceName();
        private Timer pingTimer;
        /// <summary>
        /// Fixed past value so the first ForceCheckConnection sees more than three seconds elapsed
        /// and is allowed to run.
        /// </summary>
        private DateTime lastPingAttemptTime = new DateTime(2000, 1, 1);
        private string lastPingException = string.Empty;
        private long currentPingInterval;
        /// <summary>
        /// Stays Guid.Empty until registration succeeds; PerformPing treats an empty repository
        /// session as a mismatch.
        /// </summary>
        private Guid currentSessionId = Guid.Empty;
        private int currentDEMId = -1;
        private int pingFailureCount;
        private bool registrationRequired = true;
        private bool isPingPaused;
        /// <summary>
        /// Sent with each successful ping; MinValue means no workflow has completed since start.
        /// </summary>
        private DateTime lastCompletedWorkflowTime = DateTime.MinValue;
        #endregion

        #region Events
        /// <summary>
        /// ConnectionStateChanged event handlers
        /// </summary>
        public event EventHandler ConnectionStateChanged;
        #endregion

        #region Properties
        /// <summary>
        /// Is the Worker connected to the Xot Repository
        /// </summary>
        public bool IsConnected
        {
            get { return this.isConnected; }
        }

        /// <summary>
        /// The DEM's current session id
        /// </summary>
        public Guid SessionId
        {
            get { return this.currentSessionId; }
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
        /// Records the completion time in UTC so the next heartbeat can report it to the
        /// repository.
        /// </summary>
        public void SetWorkflowCompleted()
        {
            this.lastCompletedWorkflowTime = DateTime.UtcNow;
        }

        /// <summary>
        /// Begin (background) checks for connection status
        /// </summary>
        public void Start()
        {
            Logs.WriteTrace("Connection Manager: Startup");
            // Start always begins on the heartbeat interval; CheckConnection may switch it to the
            // retry interval.
            this.currentPingInterval = this.heartbeatIntervalSeconds;
            // A synchronous first check runs before the timer exists, so registration is attempted
            // on the caller's thread.
            this.CheckConnection();
            // Due time 0 fires a second check at once; each tick then resets the period from
            // currentPingInterval.
            this.pingTimer = new Timer(
                this.PingTimer_Elapsed,
                null,
                0,
                this.currentPingInterval);
        }

        /// <summary>
        /// Stops heartbeats but leaves the DEM registered, unlike Stop which also unregisters.
        /// </summary>
        public void Stopping()
        {
            Logs.WriteTrace("Connection Manager: Stopping");
            try
            {
                this.DestroyPingTimer();
            }
            catch (Exception exception)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnConnectionManagerStopping, exception);
            }
        }

        /// <summary>
        /// Stop background checks for connection status
        /// </summary>
        public void Stop()
        {
            Logs.WriteTrace("Connection Manager: Stop");
            try
            {
                this.DestroyPingTimer();
                // Unregistering after the timer is gone keeps a late ping from touching the
                // repository record.
                RepositoryData.UnregisterDEM(DEMSettings.InstanceName());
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
            Logs.WriteTrace("Connection Manager: Reconnect");
            Logs.WriteDebug("IsPingPaused=false");
            // Only clears the pause; the next timer tick performs registration because
            // registrationRequired is still set.
            this.isPingPaused = false;
        }

        /// <summary>
        /// Force on-demand check for connection status
        /// </summary>
        public void ForceCheckConnection()
        {
            Logs.WriteTrace("Connection Manager: ForceCheckConnection");
            Logs.WriteDebugFormatted("Entered ForceCheckConnection {0} {1} {2}", DateTime.Now.ToLongTimeString(), this.lastPingAttemptTime.ToLongTimeString(), DateTime.Now.Subtract(this.lastPingAttemptTime).TotalSeconds.ToString(CultureInfo.InvariantCulture));
            if (this.isConnected)
            {
                // Skips forced checks within three seconds of the last attempt so repeated callers
                // do not flood the repository.
                if (DateTime.Now.Subtract(this.lastPingAttemptTime) > new TimeSpan(0, 0, 3))
                {
                    Logs.WriteDebug("Check Connection Forced");
                    this.CheckConnection();
                }
            }
        }

        /// <summary>
        /// Force a disconnect
        /// </summary>
        public void ForceRestartConnection()
        {
            Logs.WriteTrace("Connection Manager: ForceRestartConnection");
            // Repository logging is switched off first so the error below is not written through
            // the lost connection.
            Logs.SetWriteToRepository(false);

            // pause heartbeat because we are not connected
            this.isPingPaused = true;
            Logs.WriteDebug("IsPingPaused=true");

            // invalidate connection
            this.isConnected = false;

            // re-registration required
            this.registrationRequired = true;

            // raise event because we have disconnected
            Logs.WriteError("Disconnected from repository");
            this.currentPingInterval = this.retryIntervalMilliSeconds;

            if (this.pingTimer != null)
            {
                // Timer moves to the retry interval, but ticks do nothing while paused until
                // Reconnect is called.
                this.pingTimer.Change(this.currentPingInterval, this.currentPingInterval);
            }

            this.RaiseConnectionChangedEvent();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Logs.WriteTrace("Connection Manager: Dispose");
            this.DestroyPingTimer();
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Raise event ConnectionStateChanged if it has handlers
        /// </summary>
        private void RaiseConnectionChangedEvent()
        {
            // The delegate is read twice; handlers removed on another thread between the check and
            // the call are not guarded.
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
                    // Suspends the timer while a check runs so a slow repository call cannot
                    // overlap the next tick.
                    this.pingTimer.Change(Timeout.Infinite, Timeout.Infinite);
                }

                this.CheckConnection();
            }
            catch (ObjectDisposedException exception)
            {
                // Dispose can run on another thread between the null check and Change; that race
                // is only logged.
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
                    // Restarted with currentPingInterval, which CheckConnection may have changed
                    // to heartbeat or retry.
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
        /// Perform check that Worker can communicate with the Repository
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
                // Set before the call so ForceCheckConnection throttles even when the attempt
                // fails or throws.
                this.lastPingAttemptTime = DateTime.Now;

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
                    // Counts consecutive failures only; any non-Failed result resets it.
                    this.pingFailureCount++;
                }
                else
                {
                    this.pingFailureCount = 0;
                }

                //------------------------
                // notify of change
                if (!this.isConnected && result == PingResultEnum.Successful)
                {
                    Logs.SetWriteToRepository(true);
                    this.isConnected = true;
                    this.lastPingException = string.Empty;
                    Logs.WriteTrace("Connected to repository");
                    this.RaiseConnectionChangedEvent();
                }
                else if (this.isConnected && result != PingResultEnum.Successful)
                {
                    // A session mismatch restarts at once, without waiting for the failure
                    // threshold.
                    if (result == PingResultEnum.ForceRestart)
                    {
                        Logs.WritePingFormatted("Ping completed: {0}  Failure Count = {1}", result, this.pingFailureCount);
                        this.ForceRestartConnection();
                        // Returns early so ForceRestartConnection's retry interval is not
                        // overwritten below.
                        return;
                    }
                    else if (this.pingFailureCount > DEMSettings.MaxConnectionErrors())
                    {
                        Logs.WritePingFormatted("Ping completed: {0}  Failure Count = {1}", result, this.pingFailureCount);
                        this.ForceRestartConnection();
                        return;
                    }
                }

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
                // register worker with the repository
                var dem = RepositoryData.RegisterDEM(this.demInstanceName);
                this.currentDEMId = dem.Id;
                // A null session from the repository becomes Guid.Empty, which the next ping
                // reports as a mismatch.
                this.currentSessionId = dem.SessionId.GetValueOrDefault();
                // Cleared only on success, so a failed registration is retried on every tick.
                this.registrationRequired = false;
                result = PingResultEnum.Successful;
                Logs.WriteDebugFormatted("DEM Registered. SessionId: {0}", this.currentSessionId);
            }
            catch (InvalidOperationException exception)
            {
                // this occurs if registration fails because DEM instance name already exists
                // or a database error occurs
                // or we cannot get a write lock.

                // To avoid logging the same exception repeatedly we check the last one
                var message = exception.Message + (exception.InnerException == null ? string.Empty : Resources.InnerException + exception.InnerException.Message);
                // The same message repeated across retries is logged once until it changes or a
                // connection succeeds.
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

                // Another registration of this instance name replaces the session id, so any
                // difference means this DEM must register again.
                if (!dem.SessionId.HasValue || dem.SessionId != this.currentSessionId || dem.SessionId == Guid.Empty)
                {
                    Logs.WriteError("DEM Session ID mismatch - unregistering and re-registering DEM.");
                    Logs.WriteDebugFormatted("DEM Session ID mismatch. Expected Session Id: {0} Actual SessionId: {1}", this.currentSessionId, dem.SessionId.GetValueOrDefault(Guid.Empty));

                    result = PingResultEnum.ForceRestart;
                }
                else 
                {
                    RepositoryData.SetDEMPingDate(model, dem, this.lastCompletedWorkflowTime);
                    result = PingResultEnum.Successful;
                }
            }
            catch (InvalidOperationException exception)
            {
                // this occurs if registration fails because DEM instance name already exists
                // or a database error occurs
                // or we cannot get a write lock.

                // To avoid logging the same exception repeatedly we check the last one
                var message = exception.Message + (exception.InnerException == null ? string.Empty : Resources.InnerException + exception.InnerException.Message);
                // Errors are only logged while connected; during reconnect attempts
                // PerformRegister does the logging.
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
                // Nulled so the timer callback and later Change calls see no timer instead of a
                // disposed one.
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
            /// The Connection should be restarted
            /// </summary>
            ForceRestart = 2,
        }
        #endregion
    }
}

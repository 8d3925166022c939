namespace WellaNor.DWE.Manager
{
    /// <summary>
    /// Identifies the state of the Worker DEM.
    /// </summary>
    public enum WorkerServiceState
    {
        Startup = 0,
        Running = 1,
        Failover = 2,
        Stopping = 3,
        Stopped = 4,
    }
}

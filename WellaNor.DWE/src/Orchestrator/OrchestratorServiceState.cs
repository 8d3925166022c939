namespace WellaNor.DWE.Orchestrator
{
    /// <summary>
    /// Identifies the state of the Orchestrator.
    /// </summary>
    public enum OrchestratorServiceState
    {
        Startup = 0,
        Running = 1,
        Failover = 2,
        ExecutingTasks = 3,
        Stopping = 4,
        Stopped = 5,
    }
}

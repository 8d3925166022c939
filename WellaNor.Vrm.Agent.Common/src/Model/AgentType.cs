namespace WellaNor.Vrm.Agent.Common.Model
{
    /// <summary>
    /// What the core agent hosts: an agent acting for the manager on a target, or the agent inside
    /// a guest machine.
    /// </summary>
    public enum AgentType
    {
        ProxyAgent,
        GuestAgent
    }
}

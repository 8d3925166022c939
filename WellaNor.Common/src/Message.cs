namespace WellaNor.Common
{
    /// <summary>
    /// An agent's answer to whether its target (hypervisor, server) can be reached.
    /// </summary>
    public class Message
    {
        public MessageStatus Status { get; set; }

        public string Detail { get; set; }
    }

    public enum MessageStatus
    {
        OK,
        OnlineVcenterServerOrHost
    }
}

namespace WellaNor.Vrm.Agent.Common.Model
{
    /// <summary>
    /// A domain account that the guest agent adds to a local group.
    /// </summary>
    public class GuestUser
    {
        public string UserName { get; set; }

        public string Domain { get; set; }
    }
}

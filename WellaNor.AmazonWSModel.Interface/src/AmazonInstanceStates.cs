namespace WellaNor.AmazonWSModel.Interface
{
    /// <summary>
    /// The states of an EC2 instance, numbered as EC2's instance state codes.
    /// </summary>
    public enum AmazonInstanceStates
    {
        Pending = 0,
        Running = 16,
        ShuttingDown = 32,
        Terminated = 48,
        Stopping = 64,
        Stopped = 80
    }
}

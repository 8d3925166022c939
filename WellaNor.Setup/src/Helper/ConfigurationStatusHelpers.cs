namespace WellaNor.Setup.Helper
{
    using System.Collections.Concurrent;

    /// <summary>
    /// The queue of status messages that configuration steps push and the wizard's progress view pops.
    /// </summary>
    public class ConfigurationStatusHelpers
    {
        private readonly ConcurrentQueue<string> messages = new ConcurrentQueue<string>();

        public void PushMessage(string message)
        {
            this.messages.Enqueue(message);
        }

        /// <returns>The oldest message, null when there is none.</returns>
        public string PopMessage()
        {
            string message;
            return this.messages.TryDequeue(out message) ? message : null;
        }

        public bool IsQueueEmpty()
        {
            return this.messages.IsEmpty;
        }
    }
}

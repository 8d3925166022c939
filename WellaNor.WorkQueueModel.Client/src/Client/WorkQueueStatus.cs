/*
 * Named status strings for a work queue's string Status field, held as constants so every caller
 * uses identical text.
 */
namespace WellaNor.WorkQueueModel.Client
{
    public static class WorkQueueStatus
    {
        public const string Registering = "Registering";
        public const string Failed = "Failed";
        public const string Invalid = "Invalid";
        public const string Waiting = "Waiting";
        public const string Pending = "Pending";
        public const string Complete = "Complete";
    }
}

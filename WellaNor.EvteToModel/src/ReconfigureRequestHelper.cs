namespace WellaNor.EvteToModel
{
    /// <summary>
    /// Helpers of reconfigure requests.
    /// </summary>
    public static class ReconfigureRequestHelper
    {
        /// <summary>
        /// The operation a reconfigure request records for a disk or network adapter. The activities cast the stored
        /// value to the vSphere VirtualDeviceConfigSpecOperation (add, remove, edit), so the values follow its order.
        /// </summary>
        public enum Operations
        {
            Create,
            Delete,
            Update
        }
    }
}

using System;
using System.Runtime.Serialization;

namespace WellaNor.ManagementModel.Common.Exceptions
{
    /// <summary>
    /// No storage of a reservation could take the storage requests of a machine.
    /// </summary>
    [Serializable]
    public class DataStoreAllocationFailedException : Exception
    {
        public DataStoreAllocationFailedException(string message)
            : base(message)
        {
        }

        protected DataStoreAllocationFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

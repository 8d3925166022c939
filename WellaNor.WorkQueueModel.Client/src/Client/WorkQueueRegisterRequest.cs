/*
 * Holds the caller's inputs for one bulk register request, which BulkRegisterRequestCreate turns
 * into a queue, a stored file and a set of queue properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591

namespace WellaNor.WorkQueueModel.Client
{
    public class WorkQueueRegisterRequest
    {
        public string Name
        {
            get;
            set;
        }

        public string FileName
        {
            get;
            set;
        }

        /// <summary>
        /// When this is null the delay is stored as 0, and the same happens for a null BatchSize.
        /// </summary>
        public int? DelaySeconds
        {
            get;
            set;
        }

        public int? BatchSize
        {
            get;
            set;
        }

        public bool ValidateOnly
        {
            get;
            set;
        }

        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Vms")]
        public bool IgnoreRegisteredVms
        {
            get;
            set;
        }

        public bool SkipUserValidation
        {
            get;
            set;
        }

        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "Value represents raw file data")]
        public byte[] FileData
        {
            get;
            set;
        }

        /// <summary>
        /// When this is null, the current UTC time is used both as the stored start time and as the
        /// schedule start.
        /// </summary>
        public DateTime? StartTime
        {
            get;
            set;
        }

        /// <summary>
        /// Sets both the total and remaining counts of the queue.
        /// </summary>
        public int NumberOfRecords
        {
            get;
            set;
        }
    }
}

#pragma warning restore 1591

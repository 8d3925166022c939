namespace WellaNor.DWE
{
    /// <summary>
    /// One entry parsed from the FailureExceptions app setting.
    /// </summary>
    public class FailureExceptionDefinition
    {
        public string ExceptionTypeName { get; set; }

        /// <summary>
        /// The count at which this exception type counts as fatal for the worker.
        /// </summary>
        public int FailOnCount { get; set; }

        /// <summary>
        /// The current count of the number of times this DEM Worker process has had this exception type occur.
        /// </summary>
        public int CurrentCount { get; set; }
    }
}

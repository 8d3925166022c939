using System;

namespace WellaNor.DWE.Common
{
    /// <summary>
    /// A failure exception of the FailureExceptions setting reached its count: the DEM worker stops.
    /// </summary>
    [Serializable]
    public class ExceptionCountExceededException : DEMException
    {
        public ExceptionCountExceededException(string message)
            : base(message)
        {
        }
    }
}

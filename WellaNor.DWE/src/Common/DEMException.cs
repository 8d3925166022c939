using System;

namespace WellaNor.DWE.Common
{
    /// <summary>
    /// An error of the DEM itself, as opposed to one of the workflows it runs.
    /// </summary>
    [Serializable]
    public class DEMException : Exception
    {
        public DEMException(string message)
            : base(message)
        {
        }
    }
}

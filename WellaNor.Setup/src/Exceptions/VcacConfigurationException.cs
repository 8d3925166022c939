namespace WellaNor.Setup.Exceptions
{
    using System;

    /// <summary>
    /// A configuration step failed; the message says why.
    /// </summary>
    [Serializable]
    public class VcacConfigurationException : Exception
    {
        public VcacConfigurationException(string message)
            : base(message)
        {
        }

        public VcacConfigurationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}

using System;
using System.Runtime.Serialization;

namespace WellaNor.Core.Licensing.Exceptions
{
    /// <summary>
    /// A licence check failed.
    /// </summary>
    [Serializable]
    public class LicenseException : Exception
    {
        public LicenseException(string message)
            : base(message)
        {
        }

        public LicenseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected LicenseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// A licence key is not (or no longer) valid.
    /// </summary>
    [Serializable]
    public class LicenseInvalidException : LicenseException
    {
        public LicenseInvalidException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected LicenseInvalidException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// The licence library refused a call; the message is its answer.
    /// </summary>
    [Serializable]
    public class LicenseApiException : LicenseException
    {
        public LicenseApiException(string message)
            : base(message)
        {
        }

        public LicenseApiException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected LicenseApiException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

using System;
using System.Runtime.Serialization;

namespace WellaNor.VMPS.Model.Exceptions
{
    /// <summary>
    /// No usable mail address was found for a user.
    /// </summary>
    [Serializable]
    public class EmailNotFoundException : Exception
    {
        public EmailNotFoundException(string message) : base(message)
        {
        }

        protected EmailNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

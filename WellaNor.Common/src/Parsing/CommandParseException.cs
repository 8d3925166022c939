using System;
using System.Runtime.Serialization;

namespace WellaNor.Common.Parsing
{
    /// <summary>
    /// The command line does not fit the sub-commands; the message says why and how to call.
    /// </summary>
    [Serializable]
    public class CommandParseException : Exception
    {
        public CommandParseException(string message)
            : base(message)
        {
        }

        protected CommandParseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

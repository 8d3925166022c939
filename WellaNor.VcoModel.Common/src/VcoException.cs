/*
 * Exception type for the model library that adds no members and passes every constructor's
 * arguments straight to System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace WellaNor.VcoModel.Common
{
    [Serializable()]
    public class VcoException : System.Exception
    {
        public VcoException() : base() { }
        public VcoException(string message) : base(message) { }
        /// <summary>
        /// Keeps the given exception as InnerException so the underlying cause stays reachable.
        /// </summary>
        public VcoException(string message, System.Exception exception) : base(message, exception) { }


        //Required for Serialization
        protected VcoException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}

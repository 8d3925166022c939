using System;

namespace WellaNor.Helpers.Xml
{
    /// <summary>
    /// A failed XML request to a managed system; the message holds the request sent.
    /// </summary>
    [Serializable]
    public class SecureInvalidOperationException : InvalidOperationException
    {
        public SecureInvalidOperationException(string message)
            : base(message)
        {
        }
    }
}

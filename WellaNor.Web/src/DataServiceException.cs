using System;
using System.Data.Services.Client;
using System.Xml;
using System.Xml.Linq;

namespace WellaNor.Web
{
    /// <summary>
    /// The error document a data service sent back, read from the DataServiceClientException that
    /// a failed query or save wraps.
    /// </summary>
    public class DataServiceException : Exception
    {
        private static readonly XNamespace MetadataNamespace = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";

        private DataServiceException(string message, DataServiceError innerError)
            : base(message)
        {
            InnerError = innerError;
        }

        /// <summary>
        /// The server's exception (innererror), or the error itself when the service sends no
        /// details.
        /// </summary>
        public DataServiceError InnerError { get; private set; }

        /// <summary>
        /// False when neither ex nor its inner exceptions carry a data service error document.
        /// </summary>
        public static bool TryParse(Exception ex, out DataServiceException result)
        {
            result = null;
            for (; ex != null; ex = ex.InnerException)
            {
                if (!(ex is DataServiceClientException))
                    continue;
                XElement error;
                try
                {
                    error = XElement.Parse(ex.Message);
                }
                catch (XmlException)
                {
                    return false;
                }
                if (error.Name != MetadataNamespace + "error")
                    return false;
                result = new DataServiceException((string)error.Element(MetadataNamespace + "message"),
                    DataServiceError.Read(error.Element(MetadataNamespace + "innererror") ?? error));
                return true;
            }
            return false;
        }

        public class DataServiceError
        {
            public string Message { get; private set; }

            /// <summary>
            /// The exception that caused this one on the server; null at the end of the chain.
            /// </summary>
            public DataServiceError InternalException { get; private set; }

            internal static DataServiceError Read(XElement element)
            {
                return element == null ? null : new DataServiceError
                {
                    Message = (string)element.Element(MetadataNamespace + "message"),
                    InternalException = Read(element.Element(MetadataNamespace + "internalexception"))
                };
            }
        }
    }
}

using System;
using System.IO;
using System.Web;
using WellaNor.Common.Utils;

namespace WellaNor.Repository.Runtime.Shim
{
    /// <summary>
    /// Runs a posted service operation of a model service: the request object is the serialized
    /// (SerializeUtils) body of the HTTP request, and the operation's result is returned serialized
    /// the same way.
    /// </summary>
    /// <typeparam name="TContext">The data source of the service.</typeparam>
    public class OperationInvoke<TContext>
    {
        private readonly TContext context;

        /// <summary>
        /// Initializes a new instance of the <see cref="OperationInvoke{TContext}"/> class.
        /// </summary>
        public OperationInvoke(TContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// Reads the request of the current HTTP request, runs the operation on it and returns the result.
        /// </summary>
        public string Execute<TRequest>(Func<TRequest, TContext, object> operation)
        {
            string body;
            var input = HttpContext.Current.Request.InputStream;
            input.Position = 0;
            using (var reader = new StreamReader(input))
            {
                body = reader.ReadToEnd();
            }

            return SerializeUtils.SerializeEntity(operation(SerializeUtils.DeserializeEntity<TRequest>(body), this.context));
        }
    }
}

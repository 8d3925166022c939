using System.Web;

namespace WellaNor.Web.Handlers
{
    /// <summary>
    /// Base of the portal's .ashx handlers; a new instance serves each request.
    /// </summary>
    public abstract class BaseHttpHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return false; }
        }

        public abstract void ProcessRequest(HttpContext context);

        /// <summary>
        /// Tells browsers and proxies not to keep the reply.
        /// </summary>
        protected static void AddNoCacheHeaders(HttpResponse response)
        {
            response.AddHeader("Cache-Control", "no-cache, no-store");
            response.AddHeader("Pragma", "no-cache");
            response.AddHeader("Expires", "-1");
        }
    }
}

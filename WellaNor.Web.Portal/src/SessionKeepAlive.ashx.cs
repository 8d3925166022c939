/*
 * Answers each request with a non-cached 200 status and a plain-text "OK" body.
 */
using System.Web;
using System.Web.SessionState;
using WellaNor.Web.Handlers;

namespace WellaNor.Web
{
	public class SessionKeepAlive : BaseHttpHandler
	{
		public override void ProcessRequest(HttpContext context)
		{
			HttpResponse response = context.Response;
			AddNoCacheHeaders(response);
			response.StatusCode = 200;
			response.ContentType = "text/plain";
			response.Write("OK");
			// Response.End stops the request here by throwing ThreadAbortException, which ASP.NET
			// handles.
			response.End();
		}
	}
}

/*
 * HTTP handler that takes all of its image-serving behavior unchanged from
 * ImageDataRequestHandler.
 */
using System.Web;
using WellaNor.Web.Handlers;

namespace WellaNor.Web
{
	public class ServeImage : ImageDataRequestHandler
	{
	}

}

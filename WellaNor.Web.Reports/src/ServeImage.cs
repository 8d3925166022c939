/*
 * An image request handler whose behaviour is all inherited from ImageDataRequestHandler.
 */
using System.Web;

namespace WellaNor.Web.Reports
{
	public class ServeImage : ImageDataRequestHandler
	{
		public ServeImage ()
		{
		}
	}
}

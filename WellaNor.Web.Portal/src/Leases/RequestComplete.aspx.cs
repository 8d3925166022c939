/*
 * Confirmation page with no behaviour beyond the base page.
 */
using WellaNor.Web.Controls;

namespace WellaNor.Web.Leases
{
    //Confirmation of submitted requests

    public class RequestComplete : VmpsPage
    {
		public RequestComplete()
		{}
    }
}

// Stand-in for DevExpress.Web.ASPxGlobalEvents (DevExpress.Web): a control that names client functions for every
// DevExpress control on the page (kept only: nothing runs on the client).
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxGlobalEvents
{
    public class ASPxGlobalEvents : ASPxWebControl
    {
    }
}

// Stand-in for DevExpress.Web.ASPxPanel and DevExpress.Web.ASPxTimer (DevExpress.Web): a panel rendered as a block around
// its child controls, and a timer whose settings are kept (nothing ticks without client scripts).
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxPanel
{
    public class ASPxPanel : ASPxWebControl
    {
    }
}

namespace DevExpress.Web.ASPxTimer
{
    public class ASPxTimer : ASPxWebControl
    {
    }
}

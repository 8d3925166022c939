// Stand-in for DevExpress.Web.ASPxClasses (DevExpress.Web): the base of every DevExpress ASP.NET control and the
// image settings its items share. Controls render plain HTML through System.Web.UI; there are no client scripts.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxClasses
{
    public class ASPxWebControl : WebControl
    {
        public ASPxWebControl()
            : base(HtmlTextWriterTag.Div)
        {
        }
    }

    public class ImageProperties
    {
        public string Url { get; set; }
    }
}

/*
 * Renders its child content inside a script element; during an asynchronous postback the markup is
 * captured in a buffer and registered with the ScriptManager as a startup script keyed by
 * UniqueID, instead of being written to the page.
 */
using System.Web.UI;
using System.IO;
using System.Text;

namespace WellaNor.Web.Controls
{
	public class ScriptBlock : Control
	{
        public bool Defer { get; set; }

		protected override void Render(HtmlTextWriter writer)
		{
		    var sm = ScriptManager.GetCurrent(Page as Page);
            StringBuilder sb = null;
		    if (sm != null && sm.IsInAsyncPostBack)
		    {
                sb = new StringBuilder();
                // Swapping the writer sends RenderInternal's output into sb, so none of it reaches
                // the partial-page response directly.
                writer = new HtmlTextWriter(new StringWriter(sb));
            }

            RenderInternal(writer);

			if (sb != null)
			    ScriptManager.RegisterStartupScript(this, typeof(ScriptBlock), UniqueID, sb.ToString(), false);
		}

        protected virtual void RenderInternal(HtmlTextWriter writer)
        {
            writer.WriteLine();
            writer.Write("<script language='javascript' id='{0}'", ClientID);
            if (Defer) writer.Write(" defer='true'");
            writer.WriteLine("><!--");
            base.Render(writer);
            writer.WriteLine();
            writer.WriteLine("//--></script>");
        }
	}
}

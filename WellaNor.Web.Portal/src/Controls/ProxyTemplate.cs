/*
 * A control that doubles as a template: each container it is instantiated in gets a renderer that
 * writes the template's own child controls at that spot, while the template itself renders
 * nothing, so its children appear once per instantiation and handlers of PreRenderInstance can
 * adjust them before each output.
 */
using System;
using System.Web;
using System.Web.UI;

namespace WellaNor.Web.Controls
{
    public class ProxyTemplate : Control, ITemplate
    {
        public event EventHandler PreRenderInstance;

        public void InstantiateIn(Control container)
        {
            container.Controls.Add(new TemplateRenderer(this));
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // empty so that no output is created when the control is rendered 
        }

        protected virtual void OnPreRenderInstance(EventArgs e)
        {
            if (this.PreRenderInstance != null)
            {
                this.PreRenderInstance(this, e);
            }
        }

        public class TemplateRenderer : Control
        {
            readonly ProxyTemplate _template;

            public TemplateRenderer(ProxyTemplate template)
            {
                _template = template;
            }

            protected override void Render(HtmlTextWriter writer)
            {
                // Children are built first so PreRenderInstance handlers find them before they are
                // written.
                _template.EnsureChildControls();
                _template.OnPreRenderInstance(EventArgs.Empty);
                _template.RenderChildren(writer);
            }
        }
    }
}

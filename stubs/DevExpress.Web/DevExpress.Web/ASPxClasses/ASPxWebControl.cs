// Stand-in for DevExpress.Web.ASPxClasses (DevExpress.Web): the base of every DevExpress ASP.NET control, the data-bound
// base, content containers, image settings, client-side event names and the callback arguments the controls share.
// Controls render plain HTML through System.Web.UI; there are no client scripts, so client-side settings are only kept.
// A callback (ICallbackEventHandler) raises the control's server event and answers with its rendered HTML.
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxClasses
{
    public class ASPxWebControl : WebControl, ICallbackEventHandler
    {
        public ASPxWebControl()
            : base(HtmlTextWriterTag.Div)
        {
        }

        public string ClientInstanceName { get; set; }
        public bool ClientVisible { get; set; } = true;
        public virtual string CssFilePath { get; set; }
        public bool IsCallback => Page != null && Page.IsCallback;
        protected HttpRequest Request => Context.Request;

        /// <summary>Whether the control wants client script (none runs here; kept for the control's subclasses).</summary>
        protected virtual bool IsScriptEnabled() => true;

        /// <summary>Builds the child controls; called whenever they are (re)created.</summary>
        protected virtual void CreateControlHierarchy()
        {
        }

        protected override void CreateChildControls()
        {
            CreateControlHierarchy();
        }

        /// <summary>Child controls dropped since PreRender (by a rebinding) are built again before rendering.</summary>
        protected override void Render(HtmlTextWriter writer)
        {
            EnsureChildControls();
            base.Render(writer);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!ClientVisible)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }

        protected virtual void RaiseCallbackEvent(string eventArgument)
        {
        }

        protected virtual string GetCallbackResult()
        {
            using (var text = new StringWriter())
            {
                RenderControl(new HtmlTextWriter(text));
                return text.ToString();
            }
        }

        void ICallbackEventHandler.RaiseCallbackEvent(string eventArgument) => RaiseCallbackEvent(eventArgument);
        string ICallbackEventHandler.GetCallbackResult() => GetCallbackResult();
    }

    /// <summary>A control filled from DataSource or the data source control named by DataSourceID.</summary>
    public class ASPxDataWebControl : ASPxWebControl
    {
        public virtual object DataSource { get; set; }
        public string DataSourceID { get; set; }
        public string DataMember { get; set; }

        /// <summary>The view of the data source control; null when the data comes from DataSource.</summary>
        protected DataSourceView GetData()
        {
            if (string.IsNullOrEmpty(DataSourceID))
                return null;
            var source = (NamingContainer?.FindControl(DataSourceID) ?? Page?.FindControl(DataSourceID)) as IDataSource;
            if (source == null)
                throw new InvalidOperationException("The data source '" + DataSourceID + "' of '" + ID + "' is not an IDataSource.");
            return source.GetView(DataMember ?? string.Empty);
        }

        /// <summary>The rows of DataSource or of the data source control.</summary>
        protected IEnumerable SelectData()
        {
            var view = GetData();
            if (view == null)
                return DataSource as IEnumerable ?? (DataSource as IListSource)?.GetList();
            IEnumerable rows = null;
            view.Select(DataSourceSelectArguments.Empty, data => rows = data);
            return rows;
        }

        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            PerformDataBinding(SelectData());
            ResetControlHierarchy();
        }

        /// <summary>Drops the child controls (all built from the data) so they are built again.</summary>
        protected void ResetControlHierarchy()
        {
            Controls.Clear();
            ChildControlsCreated = false;
        }

        protected virtual void PerformDataBinding(IEnumerable data)
        {
        }
    }

    /// <summary>A container whose child controls are the content of a popup window, panel or page.</summary>
    public class ContentControl : Control
    {
    }

    public class ImagePropertiesBase
    {
        public string Url { get; set; }
        public Unit Width { get; set; }
        public Unit Height { get; set; }
    }

    public class ImageProperties : ImagePropertiesBase
    {
    }

    /// <summary>Names of client functions for the control's client events (kept only: nothing runs on the client).</summary>
    public class ClientSideEvents
    {
        public string Init { get; set; }
        public string BeginCallback { get; set; }
        public string EndCallback { get; set; }
        public string CheckedChanged { get; set; }
        public string Click { get; set; }
        public string CloseUp { get; set; }
        public string DateChanged { get; set; }
        public string DropDown { get; set; }
        public string FocusedRowChanged { get; set; }
        public string GotFocus { get; set; }
        public string ItemClick { get; set; }
        public string KeyPress { get; set; }
        public string KeyUp { get; set; }
        public string LostFocus { get; set; }
        public string NodeFocusing { get; set; }
        public string PopUp { get; set; }
        public string RowClick { get; set; }
        public string SelectedIndexChanged { get; set; }
        public string Validation { get; set; }
        public string ValueChanged { get; set; }
    }

    public class CallbackEventArgsBase : EventArgs
    {
        public CallbackEventArgsBase(string parameter)
        {
            Parameter = parameter;
        }

        public string Parameter { get; }
    }

    public delegate void CallbackEventHandlerBase(object source, CallbackEventArgsBase e);

    public enum CloseAction { MouseOut }

    public enum ControlRenderMode { Lightweight }

    public enum ItemLinkMode { ContentBounds }

    public enum PopupAction { MouseOver }

    public enum PopupHorizontalAlign { OutsideRight }

    public enum PopupVerticalAlign { Below }
}

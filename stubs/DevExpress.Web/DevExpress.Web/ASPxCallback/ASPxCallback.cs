// Stand-in for DevExpress.Web.ASPxCallback and DevExpress.Web.ASPxCallbackPanel (DevExpress.Web): a control that answers
// client callbacks through its Callback event (the handler's Result is the answer), and a panel whose Callback handler
// changes its content, which is then rendered as the answer.
using System.Collections.Generic;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxCallback
{
    public class ASPxCallback : ASPxWebControl
    {
        private string _result;

        public event CallbackEventHandler Callback;

        protected override void RaiseCallbackEvent(string eventArgument)
        {
            var e = new CallbackEventArgs(eventArgument);
            Callback?.Invoke(this, e);
            _result = e.Result;
        }

        protected override string GetCallbackResult()
        {
            return _result;
        }
    }

    public class CallbackEventArgs : CallbackEventArgsBase
    {
        public CallbackEventArgs(string parameter)
            : base(parameter)
        {
        }

        public string Result { get; set; }
    }

    public delegate void CallbackEventHandler(object source, CallbackEventArgs e);
}

namespace DevExpress.Web.ASPxCallbackPanel
{
    [System.Web.UI.ParseChildren(false)]
    public class ASPxCallbackPanel : ASPxWebControl, System.Web.UI.INamingContainer
    {
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
        public Dictionary<string, object> JSProperties { get; } = new Dictionary<string, object>();

        public event CallbackEventHandlerBase Callback;

        protected override void RaiseCallbackEvent(string eventArgument)
        {
            Callback?.Invoke(this, new CallbackEventArgsBase(eventArgument));
        }
    }
}

// Stand-in for System.Workflow.ComponentModel (WF3): fault handlers and ThrowActivity.
using System.Linq;

namespace System.Workflow.ComponentModel
{
    // Runs the first handler whose FaultType the fault is an instance of.
    public sealed class FaultHandlersActivity : CompositeActivity, IActivityEventListener<ActivityExecutionStatusChangedEventArgs>
    {
        internal Exception Fault;

        internal FaultHandlerActivity Match(Exception exception)
        {
            return Activities.OfType<FaultHandlerActivity>().FirstOrDefault(h => h.Enabled && (h.FaultType ?? typeof(Exception)).IsInstanceOfType(exception));
        }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            FaultHandlerActivity handler = Match(Fault);
            if (handler == null) return ActivityExecutionStatus.Closed;
            handler.SetValue(FaultHandlerActivity.FaultProperty, Fault);
            Run(executionContext, handler);
            return ActivityExecutionStatus.Executing;
        }

        void IActivityEventListener<ActivityExecutionStatusChangedEventArgs>.OnEvent(object sender, ActivityExecutionStatusChangedEventArgs e)
        {
            if (!CloseIfStopping((ActivityExecutionContext)sender)) ((ActivityExecutionContext)sender).CloseActivity();
        }
    }

    public sealed class FaultHandlerActivity : CompositeActivity, IActivityEventListener<ActivityExecutionStatusChangedEventArgs>
    {
        public static readonly DependencyProperty FaultTypeProperty = DependencyProperty.Register("FaultType", typeof(Type), typeof(FaultHandlerActivity));
        internal static readonly DependencyProperty FaultProperty = DependencyProperty.Register("Fault", typeof(Exception), typeof(FaultHandlerActivity));

        public Type FaultType
        {
            get { return (Type)GetValue(FaultTypeProperty); }
            set { SetValue(FaultTypeProperty, value); }
        }

        public Exception Fault { get { return (Exception)GetValue(FaultProperty); } }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return RunFirst(executionContext);
        }

        void IActivityEventListener<ActivityExecutionStatusChangedEventArgs>.OnEvent(object sender, ActivityExecutionStatusChangedEventArgs e)
        {
            RunNext((ActivityExecutionContext)sender, e.Activity);
        }
    }

    public sealed class ThrowActivity : Activity
    {
        public static readonly DependencyProperty FaultProperty = DependencyProperty.Register("Fault", typeof(Exception), typeof(ThrowActivity));
        public static readonly DependencyProperty FaultTypeProperty = DependencyProperty.Register("FaultType", typeof(Type), typeof(ThrowActivity));

        public Exception Fault
        {
            get { return (Exception)GetValue(FaultProperty); }
            set { SetValue(FaultProperty, value); }
        }

        public Type FaultType
        {
            get { return (Type)GetValue(FaultTypeProperty); }
            set { SetValue(FaultTypeProperty, value); }
        }

        protected internal sealed override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (Fault != null) throw Fault;
            if (FaultType != null) throw (Exception)Activator.CreateInstance(FaultType);
            throw new InvalidOperationException(string.Format("ThrowActivity '{0}' has neither Fault nor FaultType.", Name));
        }
    }
}

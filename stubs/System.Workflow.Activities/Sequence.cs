// Stand-in for System.Workflow.Activities (WF3): sequences, sequential workflows, code activities, if/else,
// while and code conditions.
using System.Linq;
using System.Reflection;
using System.Workflow.ComponentModel;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Workflow.Activities
{
    public class SequenceActivity : CompositeActivity, IActivityEventListener<ActivityExecutionStatusChangedEventArgs>
    {
        public SequenceActivity() { }
        public SequenceActivity(string name) : base(name) { }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return RunFirst(executionContext);
        }

        void IActivityEventListener<ActivityExecutionStatusChangedEventArgs>.OnEvent(object sender, ActivityExecutionStatusChangedEventArgs e)
        {
            RunNext((ActivityExecutionContext)sender, e.Activity);
        }
    }

    public class SequentialWorkflowActivity : SequenceActivity
    {
    }

    public sealed class CodeActivity : Activity
    {
        public event EventHandler ExecuteCode;

        protected internal sealed override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            EventHandler handler = ExecuteCode;
            if (handler != null) handler(this, EventArgs.Empty);
            return ActivityExecutionStatus.Closed;
        }
    }

    public sealed class ConditionalEventArgs : EventArgs
    {
        public bool Result { get; set; }
    }

    public class CodeCondition : ActivityCondition
    {
        public event EventHandler<ConditionalEventArgs> Condition;

        public override bool Evaluate(Activity ownerActivity, IServiceProvider provider)
        {
            ConditionalEventArgs e = new ConditionalEventArgs();
            EventHandler<ConditionalEventArgs> handler = Condition;
            if (handler != null) handler(ownerActivity, e);
            return e.Result;
        }
    }

    public sealed class IfElseBranchActivity : SequenceActivity
    {
        public static readonly DependencyProperty ConditionProperty = DependencyProperty.Register("Condition", typeof(ActivityCondition), typeof(IfElseBranchActivity));

        public ActivityCondition Condition
        {
            get { return (ActivityCondition)GetValue(ConditionProperty); }
            set { SetValue(ConditionProperty, value); }
        }
    }

    // Runs the first branch whose condition holds; a branch without a condition is the else branch.
    public sealed class IfElseActivity : CompositeActivity, IActivityEventListener<ActivityExecutionStatusChangedEventArgs>
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            foreach (IfElseBranchActivity branch in EnabledActivities.OfType<IfElseBranchActivity>())
                if (branch.Condition == null || branch.Condition.Evaluate(branch, executionContext))
                {
                    Run(executionContext, branch);
                    return ActivityExecutionStatus.Executing;
                }
            return ActivityExecutionStatus.Closed;
        }

        void IActivityEventListener<ActivityExecutionStatusChangedEventArgs>.OnEvent(object sender, ActivityExecutionStatusChangedEventArgs e)
        {
            ActivityExecutionContext context = (ActivityExecutionContext)sender;
            if (!CloseIfStopping(context)) context.CloseActivity();
        }
    }

    public sealed class WhileActivity : CompositeActivity, IActivityEventListener<ActivityExecutionStatusChangedEventArgs>
    {
        public static readonly DependencyProperty ConditionProperty = DependencyProperty.Register("Condition", typeof(ActivityCondition), typeof(WhileActivity));

        public ActivityCondition Condition
        {
            get { return (ActivityCondition)GetValue(ConditionProperty); }
            set { SetValue(ConditionProperty, value); }
        }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return Iterate(executionContext) ? ActivityExecutionStatus.Executing : ActivityExecutionStatus.Closed;
        }

        // The one child runs again for each iteration while the condition holds.
        bool Iterate(ActivityExecutionContext context)
        {
            Activity body = EnabledActivities.FirstOrDefault();
            if (body == null || Condition == null || !Condition.Evaluate(this, context)) return false;
            // Each iteration runs the very same body object again here; WF3 runs each iteration in
            // a new execution context, with a fresh copy of the body.
            Run(context, body);
            return true;
        }

        void IActivityEventListener<ActivityExecutionStatusChangedEventArgs>.OnEvent(object sender, ActivityExecutionStatusChangedEventArgs e)
        {
            ActivityExecutionContext context = (ActivityExecutionContext)sender;
            if (!CloseIfStopping(context) && !Iterate(context)) context.CloseActivity();
        }
    }
}

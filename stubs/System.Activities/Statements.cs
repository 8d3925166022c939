// Stand-in for System.Activities (WF4), which Mono lacks: the statements the parts' composite activities and
// XAML workflows are built from.
using System.Activities.Expressions;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Linq.Expressions;
using System.Windows.Markup;

namespace System.Activities.Statements
{
    [ContentProperty("Activities")]
    public sealed class Sequence : Activity
    {
        public Collection<Variable> Variables { get; } = new Collection<Variable>();

        public Collection<Activity> Activities { get; } = new Collection<Activity>();

        internal override void RunBody(Scope scope)
        {
            foreach (var v in Variables)
            {
                var location = Location.Create(v.Type);
                if (v.DefaultExpression != null) location.Boxed = Evaluate(v.DefaultExpression, scope, scope.Runner);
                scope.Add(v, v.Name, location);
            }
            foreach (var a in Activities) a.Run(scope, scope.Runner, null);
        }
    }

    public sealed class Assign<T> : CodeActivity
    {
        public OutArgument<T> To { get; set; }

        public InArgument<T> Value { get; set; }

        /// <summary>
        /// To and Value are used unchecked here, so leaving either unset fails only when this runs;
        /// WF4 marks both as required arguments and rejects such a workflow before it starts.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            To.Set(context, Value.Get(context));
        }
    }

    public sealed class Assign : CodeActivity
    {
        public OutArgument To { get; set; }

        public InArgument Value { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            To.Set(context, Value.Get(context));
        }
    }

    public sealed class If : Activity
    {
        public If() { }

        public If(Expression<Func<ActivityContext, bool>> condition) { Condition = new InArgument<bool>(condition); }

        public InArgument<bool> Condition { get; set; }

        public Activity Then { get; set; }

        public Activity Else { get; set; }

        internal override void RunBody(Scope scope)
        {
            var branch = (bool)scope.Find(Condition).Boxed ? Then : Else;
            if (branch != null) branch.Run(scope, scope.Runner, null);
        }
    }

    [ContentProperty("Body")]
    public sealed class While : Activity
    {
        public While() { }

        public While(Expression<Func<ActivityContext, bool>> condition) { Condition = new LambdaValue<bool>(condition); }

        public Activity<bool> Condition { get; set; }

        public Activity Body { get; set; }

        internal override void RunBody(Scope scope)
        {
            while ((bool)Evaluate(Condition, scope, scope.Runner))
            {
                if (Body != null) Body.Run(scope, scope.Runner, null);
            }
        }
    }

    // Waits on the calling thread; cancelling or aborting the workflow ends the wait.
    [ContentProperty("Duration")]
    public sealed class Delay : Activity
    {
        public InArgument<TimeSpan> Duration { get; set; }

        internal override void RunBody(Scope scope)
        {
            scope.Runner.Stopped.WaitOne((TimeSpan)scope.Find(Duration).Boxed);
            scope.Runner.Check();
        }
    }

    // Calls the method of TargetType (static) or of TargetObject that takes the Parameters' types, with their values.
    [ContentProperty("Parameters")]
    public sealed class InvokeMethod : Activity
    {
        public Type TargetType { get; set; }

        public InArgument TargetObject { get; set; }

        public string MethodName { get; set; }

        public Collection<Argument> Parameters { get; } = new Collection<Argument>();

        internal override void RunBody(Scope scope)
        {
            Call(scope, TargetType, TargetObject, MethodName, Parameters);
        }

        internal static object Call(Scope scope, Type type, InArgument target, string name, Collection<Argument> parameters)
        {
            var instance = target == null ? null : scope.Find(target).Boxed;
            var method = (type ?? instance.GetType()).GetMethod(name, parameters.Select(p => p.ArgumentType).ToArray());
            try
            {
                return method.Invoke(instance, parameters.Select(p => Evaluate(p.Expr, scope, scope.Runner)).ToArray());
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    [ContentProperty("Parameters")]
    public sealed class InvokeMethod<TResult> : Activity<TResult>
    {
        public Type TargetType { get; set; }

        public InArgument TargetObject { get; set; }

        public string MethodName { get; set; }

        public Collection<Argument> Parameters { get; } = new Collection<Argument>();

        internal override void RunBody(Scope scope)
        {
            scope.Find(Result).Boxed = InvokeMethod.Call(scope, TargetType, TargetObject, MethodName, Parameters);
        }
    }
}

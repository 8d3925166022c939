// Stand-in for System.Activities (WF4), which Mono lacks: the activity base classes and their contexts. An activity
// runs on the calling thread: its arguments get locations in a new scope, In values are evaluated in the parent's
// scope, the body runs, and Out values are copied back to the parent's locations.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Activities
{
    public abstract class Activity
    {
        string displayName;

        protected Activity() { }

        public string DisplayName
        {
            get { return displayName ?? NameOf(GetType()); }
            set { displayName = value; }
        }

        protected virtual Func<Activity> Implementation { get; set; }

        static string NameOf(Type type)
        {
            var name = type.Name.Split('`')[0];
            return type.IsGenericType ? name + "<" + string.Join(", ", type.GetGenericArguments().Select(NameOf)) + ">" : name;
        }

        internal void SetImplementation(Func<Activity> body) { Implementation = body; }

        internal virtual Argument ResultArgument { get { return null; } }

        // The arguments found on the public properties; an unset one gets an empty argument, as in WF.
        internal virtual List<RuntimeArgument> GetArguments()
        {
            var list = new List<RuntimeArgument>();
            foreach (var p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!typeof(Argument).IsAssignableFrom(p.PropertyType) || p.GetIndexParameters().Length > 0) continue;
                Argument a;
                lock (this)
                {
                    a = (Argument)p.GetValue(this);
                    if (a == null && !p.PropertyType.IsAbstract && p.CanWrite) p.SetValue(this, a = (Argument)Activator.CreateInstance(p.PropertyType));
                }
                if (a != null) list.Add(new RuntimeArgument(p.Name, a.ArgumentType, a.Direction, p.IsDefined(typeof(RequiredArgumentAttribute), true)) { Bound = a });
            }
            return list;
        }

        internal virtual void RunBody(Scope scope)
        {
            var body = Implementation == null ? null : Implementation();
            if (body != null) body.Run(scope, scope.Runner, null);
        }

        internal void CheckInputs(IDictionary<string, object> inputs)
        {
            var names = GetArguments().Select(a => a.Name).ToList();
            var extra = inputs.Keys.Where(k => !names.Contains(k)).ToList();
            if (extra.Count > 0)
            {
                throw new ArgumentException("The values provided for the root activity's arguments did not satisfy the root activity's requirements:\n'" + DisplayName
                    + "': The following keys from the input dictionary do not map to arguments and must be removed: " + string.Join(", ", extra)
                    + ".  Please note that argument names are case sensitive.", "rootArgumentValues");
            }
        }

        // Runs this activity below the parent scope (none for the root, whose In values come from the inputs).
        internal Scope Run(Scope parent, Runner runner, IDictionary<string, object> inputs)
        {
            runner.Check();
            if (inputs != null) CheckInputs(inputs);
            var scope = new Scope(parent, runner) { Arguments = GetArguments() };
            foreach (var a in scope.Arguments)
            {
                var expression = a.Bound == null ? null : a.Bound.Expr;
                object input = null;
                bool given = inputs != null && inputs.TryGetValue(a.Name, out input);
                var location = a.Direction == ArgumentDirection.InOut && expression != null && !given ? (Location)Evaluate(expression, parent, runner) : Location.Create(a.Type);
                if (given) location.Boxed = input;
                else if (a.Direction == ArgumentDirection.In && expression != null) location.Boxed = Evaluate(expression, parent, runner);
                else if (a.IsRequired && expression == null && a.Direction != ArgumentDirection.Out)
                {
                    throw new ArgumentException("'" + DisplayName + "': Value for a required activity argument '" + a.Name + "' was not supplied.");
                }
                scope.Add(a, a.Name, location);
                if (a.Bound != null) scope.Add(a.Bound, null, location);
            }
            try
            {
                RunBody(scope);
            }
            catch (Exception e) when (!(e is StopException))
            {
                runner.Fault(this, e);
                throw;
            }
            foreach (var a in scope.Arguments.Where(a => a.Direction == ArgumentDirection.Out && a.Bound != null && a.Bound.Expr != null))
            {
                ((Location)Evaluate(a.Bound.Expr, parent, runner)).Boxed = scope.Find(a).Boxed;
            }
            return scope;
        }

        // Runs an expression activity and gives its result.
        internal static object Evaluate(Activity expression, Scope parent, Runner runner)
        {
            return expression.Run(parent, runner, null).Find(expression.ResultArgument).Boxed;
        }
    }

    public abstract class ActivityWithResult : Activity
    {
        internal ActivityWithResult() { }
    }

    public abstract class Activity<TResult> : ActivityWithResult
    {
        protected Activity() { }

        public OutArgument<TResult> Result { get; set; }

        internal override Argument ResultArgument { get { return Result; } }

        public static implicit operator Activity<TResult>(TResult constValue)
        {
            return new Expressions.Literal<TResult>(constValue);
        }
    }

    public abstract class CodeActivity : Activity
    {
        protected CodeActivity() { }

        protected abstract void Execute(CodeActivityContext context);

        protected virtual void CacheMetadata(CodeActivityMetadata metadata)
        {
            foreach (var a in base.GetArguments()) metadata.AddArgument(a);
        }

        internal override List<RuntimeArgument> GetArguments()
        {
            var list = new List<RuntimeArgument>();
            CacheMetadata(new CodeActivityMetadata(list));
            return list;
        }

        internal override void RunBody(Scope scope)
        {
            Execute(new CodeActivityContext(scope));
        }
    }

    public abstract class CodeActivity<TResult> : Activity<TResult>
    {
        protected CodeActivity() { }

        protected abstract TResult Execute(CodeActivityContext context);

        internal override void RunBody(Scope scope)
        {
            var result = Execute(new CodeActivityContext(scope));
            scope.Find(Result).Boxed = result;
        }
    }

    public abstract class AsyncCodeActivity : Activity
    {
        protected AsyncCodeActivity() { }

        protected abstract IAsyncResult BeginExecute(AsyncCodeActivityContext context, AsyncCallback callback, object state);

        protected abstract void EndExecute(AsyncCodeActivityContext context, IAsyncResult result);

        internal override void RunBody(Scope scope)
        {
            var context = new AsyncCodeActivityContext(scope);
            using (var done = new ManualResetEvent(false))
            {
                // The activity waits on the calling thread here until the callback fires. WF4
                // instead lets the workflow go on while the asynchronous work is pending.
                var result = BeginExecute(context, r => done.Set(), null);
                if (!result.CompletedSynchronously) done.WaitOne();
                EndExecute(context, result);
            }
        }
    }

    public struct CodeActivityMetadata
    {
        readonly List<RuntimeArgument> arguments;

        internal CodeActivityMetadata(List<RuntimeArgument> arguments) { this.arguments = arguments; }

        public void AddArgument(RuntimeArgument argument) { arguments.Add(argument); }

        public void Bind(Argument binding, RuntimeArgument argument) { argument.Bound = binding; }
    }

    public class ActivityContext
    {
        internal readonly Scope Scope;

        internal ActivityContext(Scope scope) { Scope = scope; }

        public T GetExtension<T>() where T : class
        {
            return Scope.Runner.Extensions.OfType<T>().FirstOrDefault();
        }

        public T GetValue<T>(InArgument<T> argument) { return argument.Get(this); }

        public T GetValue<T>(OutArgument<T> argument) { return argument.Get(this); }

        public T GetValue<T>(InOutArgument<T> argument) { return argument.Get(this); }

        public void SetValue<T>(InArgument<T> argument, T value) { argument.Set(this, value); }

        public void SetValue<T>(OutArgument<T> argument, T value) { argument.Set(this, value); }
    }

    public class CodeActivityContext : ActivityContext
    {
        internal CodeActivityContext(Scope scope) : base(scope) { }
    }

    public sealed class AsyncCodeActivityContext : CodeActivityContext
    {
        internal AsyncCodeActivityContext(Scope scope) : base(scope) { }
    }

    // A workflow loaded from XAML: its arguments are the properties whose type is an argument type.
    public sealed class DynamicActivity : Activity
    {
        public string Name { get; set; }

        public Collections.ObjectModel.KeyedCollection<string, DynamicActivityProperty> Properties { get; } = new PropertyCollection();

        public new Func<Activity> Implementation
        {
            get { return base.Implementation; }
            set { base.Implementation = value; }
        }

        internal override List<RuntimeArgument> GetArguments()
        {
            var list = new List<RuntimeArgument>();
            foreach (var p in Properties.Where(p => typeof(Argument).IsAssignableFrom(p.Type)))
            {
                var a = (Argument)(p.Value ?? (p.Value = Activator.CreateInstance(p.Type)));
                list.Add(new RuntimeArgument(p.Name, a.ArgumentType, a.Direction, p.Attributes.OfType<RequiredArgumentAttribute>().Any()) { Bound = a });
            }
            return list;
        }

        sealed class PropertyCollection : Collections.ObjectModel.KeyedCollection<string, DynamicActivityProperty>
        {
            protected override string GetKeyForItem(DynamicActivityProperty item) { return item.Name; }
        }
    }

    public class DynamicActivityProperty
    {
        public Collections.ObjectModel.Collection<Attribute> Attributes { get; } = new Collections.ObjectModel.Collection<Attribute>();

        public string Name { get; set; }

        public Type Type { get; set; }

        public object Value { get; set; }
    }
}

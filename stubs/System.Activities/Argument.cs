// Stand-in for System.Activities (WF4), which Mono lacks: arguments, variables and the locations that hold their
// values while an activity runs.
using System.Linq.Expressions;
using System.Activities.Expressions;

namespace System.Activities
{
    public enum ArgumentDirection { In, Out, InOut }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredArgumentAttribute : Attribute
    {
    }

    public abstract class Argument
    {
        // The expression the value comes from (In) or the location it goes to (Out, InOut), evaluated in the parent's scope.
        internal Activity Expr;

        internal Argument(Type type, ArgumentDirection direction)
        {
            ArgumentType = type;
            Direction = direction;
        }

        public Type ArgumentType { get; }

        public ArgumentDirection Direction { get; }

        public ActivityWithResult Expression
        {
            get { return (ActivityWithResult)Expr; }
            set { Expr = value; }
        }

        public static Argument Create(Type type, ArgumentDirection direction)
        {
            var definition = direction == ArgumentDirection.In ? typeof(InArgument<>) : direction == ArgumentDirection.Out ? typeof(OutArgument<>) : typeof(InOutArgument<>);
            return (Argument)Activator.CreateInstance(definition.MakeGenericType(type));
        }

        public object Get(ActivityContext context) { return context.Scope.Find(this).Boxed; }

        public void Set(ActivityContext context, object value) { context.Scope.Find(this).Boxed = value; }
    }

    public abstract class InArgument : Argument
    {
        internal InArgument(Type type) : base(type, ArgumentDirection.In) { }
    }

    public abstract class OutArgument : Argument
    {
        internal OutArgument(Type type) : base(type, ArgumentDirection.Out) { }
    }

    public abstract class InOutArgument : Argument
    {
        internal InOutArgument(Type type) : base(type, ArgumentDirection.InOut) { }
    }

    public sealed class InArgument<T> : InArgument
    {
        public InArgument() : base(typeof(T)) { }

        public InArgument(T constValue) : this() { Expr = new Literal<T>(constValue); }

        public InArgument(Expression<Func<ActivityContext, T>> expression) : this() { Expr = new LambdaValue<T>(expression); }

        public T Get(ActivityContext context) { return (T)context.Scope.Find(this).Boxed; }

        public void Set(ActivityContext context, T value) { context.Scope.Find(this).Boxed = value; }

        public static implicit operator InArgument<T>(T constValue) { return new InArgument<T>(constValue); }
    }

    public sealed class OutArgument<T> : OutArgument
    {
        public OutArgument() : base(typeof(T)) { }

        public OutArgument(Variable variable) : this() { Expr = new VariableReference<T>(variable); }

        public OutArgument(Expression<Func<ActivityContext, T>> expression) : this() { Expr = new LambdaReference<T>(expression); }

        public new Activity<Location<T>> Expression
        {
            get { return (Activity<Location<T>>)Expr; }
            set { Expr = value; }
        }

        public T Get(ActivityContext context) { return (T)context.Scope.Find(this).Boxed; }

        public void Set(ActivityContext context, T value) { context.Scope.Find(this).Boxed = value; }

        public static implicit operator OutArgument<T>(Variable variable) { return new OutArgument<T>(variable); }
    }

    public sealed class InOutArgument<T> : InOutArgument
    {
        public InOutArgument() : base(typeof(T)) { }

        public InOutArgument(Expression<Func<ActivityContext, T>> expression) : this() { Expr = new LambdaReference<T>(expression); }

        public T Get(ActivityContext context) { return (T)context.Scope.Find(this).Boxed; }

        public void Set(ActivityContext context, T value) { context.Scope.Find(this).Boxed = value; }
    }

    public sealed class RuntimeArgument
    {
        internal readonly string Name;
        internal readonly Type Type;
        internal readonly ArgumentDirection Direction;
        internal readonly bool IsRequired;
        internal Argument Bound;

        public RuntimeArgument(string name, Type argumentType, ArgumentDirection direction) : this(name, argumentType, direction, false) { }

        /// <summary>
        /// Name and argument type are taken unchecked in this stub; WF4 throws for a null or empty
        /// name or a null argument type.
        /// </summary>
        public RuntimeArgument(string name, Type argumentType, ArgumentDirection direction, bool isRequired)
        {
            Name = name;
            Type = argumentType;
            Direction = direction;
            IsRequired = isRequired;
        }
    }

    public abstract class Variable
    {
        internal Variable() { }

        public string Name { get; set; }

        internal abstract Type Type { get; }

        internal abstract Activity DefaultExpression { get; }
    }

    public sealed class Variable<T> : Variable
    {
        public Variable() { }

        public Activity<T> Default { get; set; }

        internal override Type Type { get { return typeof(T); } }

        internal override Activity DefaultExpression { get { return Default; } }

        public T Get(ActivityContext context) { return (T)context.Scope.Find(this).Boxed; }
    }

    public abstract class Location
    {
        internal Location() { }

        internal abstract object Boxed { get; set; }

        internal static Location Create(Type type)
        {
            return (Location)Activator.CreateInstance(typeof(Location<>).MakeGenericType(type));
        }
    }

    public class Location<T> : Location
    {
        public Location() { }

        public virtual T Value { get; set; }

        internal override object Boxed
        {
            get { return Value; }
            set { Value = value == null ? default(T) : (T)value; }
        }
    }
}

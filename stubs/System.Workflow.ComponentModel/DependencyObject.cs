// Stand-in for System.Workflow.ComponentModel (WF3): dependency properties, their values and ActivityBind
// bindings resolved by reflection over the running activity tree.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyVersion("4.0.0.0")]
[assembly: InternalsVisibleTo("System.Workflow.Runtime")]
[assembly: InternalsVisibleTo("System.Workflow.Activities")]

namespace System.Workflow.ComponentModel
{
    [Flags]
    public enum DependencyPropertyOptions { Default = 1, ReadOnly = 2, Optional = 4, Metadata = 8, NonSerialized = 16, DelegateProperty = 32 }

    public class PropertyMetadata
    {
        public PropertyMetadata() { }
        public PropertyMetadata(DependencyPropertyOptions options) { Options = options; }
        public object DefaultValue { get; set; }
        public DependencyPropertyOptions Options { get; set; }
    }

    public sealed class DependencyProperty
    {
        /// <summary>
        /// Unlike WF3, which throws when a name is registered twice for one owner type or when the
        /// name or a type is null, this stub makes a new property on every call, and a null
        /// propertyType fails here with a NullReferenceException.
        /// </summary>
        DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            Name = name;
            PropertyType = propertyType;
            OwnerType = ownerType;
            DefaultMetadata = metadata ?? new PropertyMetadata();
            if (DefaultMetadata.DefaultValue == null && propertyType.IsValueType)
                DefaultMetadata.DefaultValue = Activator.CreateInstance(propertyType);
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty(name, propertyType, ownerType, null);
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
        {
            return new DependencyProperty(name, propertyType, ownerType, defaultMetadata);
        }

        public string Name { get; private set; }
        public Type PropertyType { get; private set; }
        public Type OwnerType { get; private set; }
        public PropertyMetadata DefaultMetadata { get; private set; }
        public override string ToString() { return Name; }
    }

    public abstract class DependencyObject
    {
        readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        readonly Dictionary<DependencyProperty, ActivityBind> binds = new Dictionary<DependencyProperty, ActivityBind>();
        Hashtable userData;
        // Objects built by their constructors are in design mode until the runtime takes the tree over.
        internal bool designMode = true;

        protected DependencyObject() { }

        public IDictionary UserData { get { return userData ?? (userData = new Hashtable()); } }

        protected internal bool DesignMode { get { return designMode; } }

        public object GetValue(DependencyProperty dependencyProperty)
        {
            ActivityBind bind;
            if (!binds.TryGetValue(dependencyProperty, out bind))
                return GetValueBase(dependencyProperty);
            try
            {
                return bind.GetRuntimeValue(this as Activity, dependencyProperty.PropertyType);
            }
            catch (Exception) when (designMode)
            {
                return dependencyProperty.DefaultMetadata.DefaultValue;
            }
        }

        public object GetValueBase(DependencyProperty dependencyProperty)
        {
            object value;
            return values.TryGetValue(dependencyProperty, out value) ? value : dependencyProperty.DefaultMetadata.DefaultValue;
        }

        // At run time a bound property writes through its binding; in design mode a value replaces the binding.
        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            ActivityBind bind;
            if (!designMode && binds.TryGetValue(dependencyProperty, out bind))
            {
                bind.SetRuntimeValue(this as Activity, value);
                return;
            }
            binds.Remove(dependencyProperty);
            values[dependencyProperty] = value;
        }

        // An event held as a dependency property: its handlers are one combined delegate.
        public void AddHandler(DependencyProperty dependencyEvent, object value)
        {
            values[dependencyEvent] = Delegate.Combine(GetValueBase(dependencyEvent) as Delegate, (Delegate)value);
        }

        public void RemoveHandler(DependencyProperty dependencyEvent, object value)
        {
            values[dependencyEvent] = Delegate.Remove(GetValueBase(dependencyEvent) as Delegate, (Delegate)value);
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind)
        {
            if (bind == null) binds.Remove(dependencyProperty);
            else binds[dependencyProperty] = bind;
        }

        public ActivityBind GetBinding(DependencyProperty dependencyProperty)
        {
            ActivityBind bind;
            return binds.TryGetValue(dependencyProperty, out bind) ? bind : null;
        }
    }

    public sealed class ActivityBind
    {
        public ActivityBind() { }
        public ActivityBind(string name, string path) { Name = name; Path = path; }

        public string Name { get; set; }
        public string Path { get; set; }

        public object GetRuntimeValue(Activity activity, Type targetType)
        {
            return Members.Get(Target(activity), Path);
        }

        public void SetRuntimeValue(Activity activity, object value)
        {
            Members.Set(Target(activity), Path, value);
        }

        // The named activity is looked for among the ancestors first (by current or declared name, since a
        // custom activity binds its children to the name its own designer gave it), then inside them.
        Activity Target(Activity activity)
        {
            for (Activity a = activity; a != null; a = a.Parent)
                if (a.Name == Name || a.declaredName == Name) return a;
            for (Activity a = activity; a != null; a = a.Parent)
            {
                Activity found = a.GetActivityByName(Name, true);
                if (found != null) return found;
            }
            throw new InvalidOperationException(string.Format("Activity '{0}' bound from '{1}' could not be found.", Name, activity == null ? null : activity.Name));
        }

        public override string ToString() { return string.Format("Activity={0}, Path={1}", Name, Path); }
    }

    // Dotted member paths ("Request.User") over properties and fields, public or not; a null link reads as null.
    internal static class Members
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        internal static object Get(object target, string path)
        {
            if (string.IsNullOrEmpty(path)) return target;
            foreach (string member in path.Split('.'))
            {
                if (target == null) return null;
                target = Access(target, member, false, null);
            }
            return target;
        }

        internal static void Set(object target, string path, object value)
        {
            int dot = path.LastIndexOf('.');
            if (dot > 0) target = Get(target, path.Substring(0, dot));
            if (target == null) throw new NullReferenceException(string.Format("'{0}' leads through a null value.", path));
            Access(target, path.Substring(dot + 1), true, value);
        }

        static object Access(object target, string member, bool set, object value)
        {
            // Walking the hierarchy by hand finds the most derived member when a base one is hidden with 'new'.
            for (Type t = target as Type ?? target.GetType(); t != null; t = t.BaseType)
            {
                object instance = target is Type ? null : target;
                PropertyInfo property = t.GetProperty(member, All);
                if (property != null && property.GetIndexParameters().Length == 0)
                {
                    if (set) property.SetValue(instance, value, null);
                    return set ? null : property.GetValue(instance, null);
                }
                FieldInfo field = t.GetField(member, All);
                if (field != null)
                {
                    if (set) field.SetValue(instance, value);
                    return set ? null : field.GetValue(instance);
                }
            }
            throw new MissingMemberException((target as Type ?? target.GetType()).FullName, member);
        }
    }
}

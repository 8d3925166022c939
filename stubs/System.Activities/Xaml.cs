// Stand-in for System.Activities.XamlIntegration (WF4), which Mono lacks: loads workflow XAML as the designer
// writes it (<Activity x:Class> with x:Members, or any activity element) with a small reader of its own, as Mono's
// System.Xaml cannot make the generic activity types. Attached properties and designer namespaces are skipped.
using System.Activities.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Markup;
using System.Xaml;
using System.Xml.Linq;
using Microsoft.VisualBasic.Activities;

namespace System.Activities.XamlIntegration
{
    public class ActivityXamlServicesSettings
    {
        public bool CompileExpressions { get; set; }
    }

    public static class ActivityXamlServices
    {
        const string Activities = "http://schemas.microsoft.com/netfx/2009/xaml/activities";
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        public static Activity Load(string fileName)
        {
            return Load(XDocument.Load(fileName).Root, null, null);
        }

        public static Activity Load(TextReader textReader)
        {
            return Load(XDocument.Load(textReader).Root, null, null);
        }

        /// <summary>
        /// The settings are ignored in this stub; in WF4, setting CompileExpressions makes the
        /// loader compile the workflow's expressions, which C# expressions need.
        /// </summary>
        public static Activity Load(TextReader textReader, ActivityXamlServicesSettings settings)
        {
            return Load(textReader);
        }

        // Loads the XAML that the build embeds for a XAML-defined activity class (X.g.xaml) into the instance.
        public static void InitializeComponent(Type componentType, object componentInstance)
        {
            var assembly = componentType.Assembly;
            var resource = assembly.GetManifestResourceNames().FirstOrDefault(r => r.Contains("." + componentType.Name + ".g.xaml") || r == componentType.Name + ".g.xaml");
            if (resource == null) throw new InvalidOperationException("Resource not found.");
            using (var stream = assembly.GetManifestResourceStream(resource))
            {
                Load(XDocument.Load(stream).Root, (Activity)componentInstance, assembly);
            }
        }

        // <Activity x:Class="N"> becomes a DynamicActivity (or fills the instance): x:Members are its arguments,
        // root attributes or elements named N.Member their values, and its content element its implementation.
        static Activity Load(XElement root, Activity instance, Assembly local)
        {
            var reader = new Reader { Local = local };
            if (root.Name != XName.Get("Activity", Activities)) return (Activity)reader.Build(root);
            var owner = ((string)root.Attribute(X + "Class") ?? "").Split('.').Last() + ".";
            var dynamic = instance == null ? new DynamicActivity { Name = (string)root.Attribute(X + "Class") } : null;
            foreach (var p in dynamic == null ? Enumerable.Empty<XElement>() : root.Elements(X + "Members").Elements(X + "Property"))
            {
                dynamic.Properties.Add(new DynamicActivityProperty { Name = (string)p.Attribute("Name"), Type = reader.ParseType((string)p.Attribute("Type"), p) });
            }
            var values = root.Attributes().Select(a => new { a.Name, Text = a.Value, Element = (XElement)null })
                .Concat(root.Elements().Select(e => new { e.Name, Text = e.Value, Element = e.Elements().FirstOrDefault() }));
            foreach (var v in values.Where(v => owner != "." && v.Name.LocalName.StartsWith(owner)))
            {
                var name = v.Name.LocalName.Substring(owner.Length);
                var property = instance == null ? null : instance.GetType().GetProperty(name);
                var type = property == null ? dynamic.Properties[name].Type : property.PropertyType;
                var value = v.Element != null ? reader.Build(v.Element) : reader.Convert(v.Text, type, root);
                if (property == null) dynamic.Properties[name].Value = value;
                else property.SetValue(instance, value);
            }
            var body = root.Elements().FirstOrDefault(e => !e.Name.LocalName.Contains('.') && reader.Known(e.Name));
            var implementation = body == null ? null : (Activity)reader.Build(body);
            if (dynamic == null)
            {
                instance.SetImplementation(() => implementation);
                return instance;
            }
            dynamic.Implementation = () => implementation;
            return dynamic;
        }

        sealed class Reader
        {
            internal Assembly Local;

            internal bool Known(XName name)
            {
                return name.NamespaceName == Activities || name.NamespaceName.StartsWith("clr-namespace:");
            }

            internal object Build(XElement e)
            {
                if (e.Name == X + "Null") return null;
                var typeArguments = (string)e.Attribute(X + "TypeArguments");
                var type = Resolve(e.Name, typeArguments == null ? Type.EmptyTypes : ParseTypes(typeArguments, e));
                var content = type.GetCustomAttributes(typeof(ContentPropertyAttribute), true).Cast<ContentPropertyAttribute>().Select(c => Property(type, c.Name)).FirstOrDefault();
                var text = e.HasElements ? "" : e.Value.Trim();
                if (text.Length > 0 && content == null && !typeof(Argument).IsAssignableFrom(type)) return Convert(text, type, e);
                var o = Activator.CreateInstance(type);
                foreach (var a in e.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.NamespaceName == "" && !a.Name.LocalName.Contains('.')))
                {
                    var property = Property(type, a.Name.LocalName);
                    property.SetValue(o, Convert(a.Value, property.PropertyType, e));
                }
                foreach (var c in e.Elements())
                {
                    var dot = c.Name.LocalName.IndexOf('.');
                    if (dot >= 0 && IsOwner(type, c.Name.LocalName.Substring(0, dot))) Put(o, Property(type, c.Name.LocalName.Substring(dot + 1)), c.Elements().Where(i => Known(i.Name) || i.Name.Namespace == X), c.Value, c);
                    else if (dot < 0 && (Known(c.Name) || c.Name.Namespace == X)) Put(o, content, new[] { c }, null, e);
                }
                if (text.Length > 0) Put(o, content, Enumerable.Empty<XElement>(), text, e);
                (o as System.ComponentModel.ISupportInitialize)?.EndInit();
                return o;
            }

            // Sets a member from its elements or text: a read-only list gets each element added.
            void Put(object o, PropertyInfo property, IEnumerable<XElement> items, string text, XElement at)
            {
                var argument = o as Argument;
                if (argument != null)
                {
                    argument.Expr = items.Any() ? (Activity)Build(items.First()) : Text(text, argument.ArgumentType, argument.Direction != ArgumentDirection.In);
                    return;
                }
                if (property == null) throw new XamlObjectWriterException("'" + o.GetType().Name + "' does not take content.");
                var list = property.CanWrite ? null : property.GetValue(o) as IList;
                if (list != null)
                {
                    foreach (var i in items) list.Add(Build(i));
                }
                else
                {
                    property.SetValue(o, items.Any() ? Build(items.First()) : Convert(text, property.PropertyType, at));
                }
            }

            static PropertyInfo Property(Type type, string name)
            {
                var property = type.GetProperty(name);
                if (property == null) throw new XamlObjectWriterException("Cannot set unknown member '" + type.Name + "." + name + "'.");
                return property;
            }

            static bool IsOwner(Type type, string name)
            {
                for (var t = type; t != null; t = t.BaseType)
                {
                    if (t.Name.Split('`')[0] == name) return true;
                }
                return false;
            }

            internal object Convert(string text, Type type, XElement at)
            {
                if (typeof(Argument).IsAssignableFrom(type))
                {
                    var argument = (Argument)Activator.CreateInstance(type);
                    argument.Expr = Text(text, argument.ArgumentType, argument.Direction != ArgumentDirection.In);
                    return argument;
                }
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Activity<>)) return Text(text, type.GetGenericArguments()[0], false);
                if (type == typeof(Type)) return ParseType(text, at);
                return type == typeof(object) || type == typeof(string) ? text : type.IsEnum ? Enum.Parse(type, text) : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
            }

            // "[expression]" is an expression (a reference where a location is wanted), anything else a literal.
            Activity Text(string text, Type type, bool reference)
            {
                var x = text.Trim();
                if (x.StartsWith("[") && x.EndsWith("]"))
                {
                    return (Activity)Activator.CreateInstance((reference ? typeof(VisualBasicReference<>) : typeof(VisualBasicValue<>)).MakeGenericType(type), x.Substring(1, x.Length - 2));
                }
                return (Activity)Activator.CreateInstance(typeof(Literal<>).MakeGenericType(type), Convert(text, type, null));
            }

            internal Type ParseType(string text, XElement at)
            {
                return ParseTypes(text, at).Single();
            }

            Type[] ParseTypes(string text, XElement at)
            {
                int i = 0;
                return ParseTypes(text, ref i, at);
            }

            // A list of XAML type names: prefix:Name, prefix:Name(arguments), separated by commas.
            Type[] ParseTypes(string text, ref int i, XElement at)
            {
                var types = new List<Type>();
                while (true)
                {
                    int start = i;
                    while (i < text.Length && "(),".IndexOf(text[i]) < 0) i++;
                    var name = text.Substring(start, i - start).Trim();
                    var arguments = Type.EmptyTypes;
                    if (i < text.Length && text[i] == '(')
                    {
                        i++;
                        arguments = ParseTypes(text, ref i, at);
                        i++;
                    }
                    var colon = name.IndexOf(':');
                    var ns = colon < 0 ? at.GetDefaultNamespace() : at.GetNamespaceOfPrefix(name.Substring(0, colon));
                    types.Add(Resolve(ns + name.Substring(colon + 1), arguments));
                    if (i >= text.Length || text[i] != ',') return types.ToArray();
                    i++;
                }
            }

            Type Resolve(XName name, Type[] arguments)
            {
                var ns = name.NamespaceName;
                var full = arguments.Length > 0 ? name.LocalName + "`" + arguments.Length : name.LocalName;
                Type type = null;
                if (ns == X.NamespaceName)
                {
                    type = full == "Object" ? typeof(object) : Type.GetType("System." + full);
                }
                else if (ns == Activities)
                {
                    type = new[] { "System.Activities.", "System.Activities.Statements.", "Microsoft.VisualBasic.Activities." }.Select(n => typeof(Activity).Assembly.GetType(n + full)).FirstOrDefault(t => t != null);
                }
                else if (ns.StartsWith("clr-namespace:"))
                {
                    var parts = ns.Substring("clr-namespace:".Length).Split(';');
                    full = parts[0] + "." + full;
                    type = parts.Length > 1 ? Type.GetType(full + ", " + parts[1].Substring(parts[1].IndexOf('=') + 1))
                        : new[] { Local }.Concat(AppDomain.CurrentDomain.GetAssemblies()).Where(a => a != null).Select(a => a.GetType(full)).FirstOrDefault(t => t != null);
                }
                if (type == null) throw new XamlObjectWriterException("Cannot create unknown type '" + name + "'.");
                return arguments.Length > 0 ? type.MakeGenericType(arguments) : type;
            }
        }
    }
}

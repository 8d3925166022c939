using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace WellaNor.Common.Entity.Client
{
    /// <summary>
    /// The text of the client templates: one context class and one entity class per entity type.
    /// </summary>
    internal static class ClientCodeWriter
    {
        /// <summary>
        /// This value is stamped into the GeneratedCode attribute of the context class and of every
        /// entity class.
        /// </summary>
        private const string Version = "5.2.0.0";

        /// <summary>
        /// Keys are schema primitive type names. A property whose type is not listed here makes the
        /// dictionary lookup in WriteEntity throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, string> ClrTypes = new Dictionary<string, string>
        {
            { "Binary", "byte[]" }, { "Boolean", "bool" }, { "Byte", "byte" }, { "DateTime", "System.DateTime" },
            { "DateTimeOffset", "System.DateTimeOffset" }, { "Decimal", "decimal" }, { "Double", "double" },
            { "Guid", "System.Guid" }, { "Int16", "short" }, { "Int32", "int" }, { "Int64", "long" },
            { "SByte", "sbyte" }, { "Single", "float" }, { "String", "string" }, { "Time", "System.TimeSpan" }
        };

        /// <summary>
        /// Writes the client code of the schema. The application name and task names come from the
        /// first AzApplication of the authorization store; without one the application is the
        /// container name less "Entities" or "Context".
        /// </summary>
        internal static string Write(DataServiceClientEdmx.DataSchema schema, XDocument authorizationInfo, string generatedBy)
        {
            // authorizationInfo may be null; then there is no application and the container name
            // is used instead.
            var application = authorizationInfo?.Descendants("AzApplication").FirstOrDefault();
            // A missing Name attribute falls back too. For example, container
            // "AmazonWSModelEntities" gives application name "AmazonWSModel".
            var applicationName = (string)application?.Attribute("Name")
                ?? schema.ContainerName.Replace("Entities", string.Empty).Replace("Context", string.Empty);
            // Without an application, no task constants are written.
            var tasks = application == null ? new List<string>() : application.Elements("AzTask").Select(t => (string)t.Attribute("Name")).ToList();

            var text = new StringBuilder();
            text.AppendLine("namespace " + schema.Namespace).AppendLine("{").AppendLine("    using System;").AppendLine();
            Summary(text, "    ", "There are no comments for " + schema.Namespace + "." + schema.ContainerName + " in the schema.", null);
            text.AppendFormat("    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(\"{0}\", \"{1}\")]", generatedBy, Version).AppendLine();
            text.AppendFormat("    public partial class {0} : global::WellaNor.Repository.RepositoryServiceContext", schema.ContainerName).AppendLine().AppendLine("    {");
            text.AppendFormat("        public const string {0}ApplicationName = \"{1}\";", schema.ContainerName, applicationName).AppendLine();
            foreach (var task in tasks)
            {
                // Only the letters and digits of the task name go into the constant name, while
                // the value keeps the name as written. For example, "Manage Hosts" gives
                // ManageHostsTaskName = "Manage Hosts".
                text.AppendFormat("        public const string {0}TaskName = \"{1}\";", new string(task.Where(char.IsLetterOrDigit).ToArray()), task).AppendLine();
            }

            foreach (var set in schema.EntitySets)
            {
                // The set name serves as both the constant name and its value.
                text.AppendFormat("        public const string {0}EntitySetName = \"{0}\";", set.Key).AppendLine();
            }

            text.AppendLine("        ");
            Summary(text, "        ", "Initialize a new " + schema.ContainerName + " object.", null);
            text.AppendFormat("        public {0}(global::System.Uri serviceRoot) : ", schema.ContainerName).AppendLine()
                .AppendLine("                base(serviceRoot)").AppendLine("        {").AppendLine("        }");
            foreach (var set in schema.EntitySets)
            {
                // set.Value is the entity type name, so each set property returns a query typed to
                // its entities.
                var query = string.Format(CultureInfo.InvariantCulture, "global::WellaNor.Repository.RepositoryServiceQuery<{0}>", set.Value);
                Summary(text, "        ", "There are no comments for " + set.Key + " in the schema.", null);
                text.AppendFormat("        public {0} {1}", query, set.Key).AppendLine().AppendLine("        {").AppendLine("            get").AppendLine("            {")
                    .AppendFormat("                return new {0}(this, {1}EntitySetName);", query, set.Key).AppendLine()
                    .AppendLine("            }").AppendLine("        }");
                Summary(text, "        ", "There are no comments for " + set.Key + " in the schema.", null);
                // The generated AddTo methods, such as AddToRegions, add each entity under its
                // set-name constant.
                text.AppendFormat("        public void AddTo{0}({1} value)", set.Key, set.Value).AppendLine().AppendLine("        {")
                    .AppendFormat("            base.AddObject({0}EntitySetName, value);", set.Key).AppendLine().AppendLine("        }");
            }

            text.AppendLine("    }");
            foreach (var type in schema.EntityTypes)
            {
                WriteEntity(text, schema, type);
            }

            return text.AppendLine("}").ToString();
        }

        private static void WriteEntity(StringBuilder text, DataServiceClientEdmx.DataSchema schema, DataServiceClientEdmx.EntityTypeInfo type)
        {
            Summary(text, "    ", "There are no comments for " + schema.Namespace + "." + type.Name + " in the schema.", type.Documentation);
            text.AppendFormat("    [global::System.Data.Services.Common.DataServiceKeyAttribute({0})]", string.Join(", ", type.Keys.Select(k => "\"" + k + "\""))).AppendLine()
                .AppendLine("    [global::System.Serializable()]")
                .AppendLine("    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]")
                .AppendFormat("    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(\"WellaNor.Common.Entities.Client\", \"{0}\")]", Version).AppendLine()
                .AppendFormat("    public partial class {0} : global::System.ComponentModel.INotifyPropertyChanged", type.Name).AppendLine()
                .AppendLine("    {").AppendLine("        #region Primitive Properties").AppendLine("        ");
            foreach (var property in type.Properties)
            {
                var clrType = ClrTypes[property.Type];
                // string and byte[] already accept null, so only value types are wrapped. For
                // example, a nullable Int32 becomes System.Nullable<int>.
                if (property.Nullable && clrType != "string" && clrType != "byte[]")
                {
                    clrType = "System.Nullable<" + clrType + ">";
                }

                // The generated setter raises PropertyChanged only when the value actually
                // changes.
                text.AppendLine("        [global::System.Runtime.Serialization.DataMemberAttribute()]")
                    .AppendFormat("        public {0} {1}", clrType, property.Name).AppendLine()
                    .AppendLine("        {").AppendLine("            get").AppendLine("            {")
                    .AppendFormat("                return this._{0};", property.Name).AppendLine()
                    .AppendLine("            }").AppendLine("            set").AppendLine("            {")
                    .AppendFormat("                if (this._{0} != value)", property.Name).AppendLine()
                    .AppendLine("                {")
                    .AppendFormat("                    this._{0} = value;", property.Name).AppendLine()
                    .AppendFormat("                    this.OnPropertyChanged(\"{0}\");", property.Name).AppendLine()
                    .AppendLine("                }").AppendLine("            }").AppendLine("        }")
                    .AppendFormat("        private {0} _{1};", clrType, property.Name).AppendLine();
            }

            text.AppendLine("        #endregion").AppendLine("        #region Complex Properties").AppendLine();
            var collections = type.Navigations.Where(n => n.IsCollection).ToList();
            foreach (var collection in collections)
            {
                // The generated setter ignores null, so a collection property stays non-null once
                // its field is initialised.
                text.AppendLine("        [global::System.Runtime.Serialization.DataMemberAttribute()]")
                    .AppendFormat("        public global::System.Collections.ObjectModel.Collection<{0}> {1}", collection.Type, collection.Name).AppendLine()
                    .AppendLine("        {").AppendLine("            get").AppendLine("            {")
                    .AppendFormat("                return this._{0};", collection.Name).AppendLine()
                    .AppendLine("            }").AppendLine("            set").AppendLine("            {")
                    .AppendLine("                if ((value != null))").AppendLine("                {")
                    .AppendFormat("                    this._{0} = value;", collection.Name).AppendLine()
                    .AppendLine("                }").AppendLine("            }").AppendLine("        }").AppendLine();
            }

            text.AppendLine("        #endregion").AppendLine("        #region Relationships").AppendLine("        ");
            foreach (var reference in type.Navigations.Where(n => !n.IsCollection))
            {
                // Reference navigations are plain auto-properties and raise no change
                // notification.
                text.AppendLine("        [global::System.Runtime.Serialization.DataMemberAttribute()]")
                    .AppendFormat("        public {0} {1} {{ get; set; }}", reference.Type, reference.Name).AppendLine();
            }

            text.AppendLine("        #endregion").AppendLine("        #region INotifyPropertyChanged Members").AppendLine()
                .AppendLine("        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;").AppendLine("        ");
            Summary(text, "        ", "Call this method to raise the PropertyChanged event.", null);
            text.AppendLine("        /// <param name=\"propertyName\">Name of the property that was changed.</param>")
                .AppendLine("        private void OnPropertyChanged(string propertyName)").AppendLine("        {")
                .AppendLine("            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;")
                .AppendLine("            if ((propertyChanged != null))").AppendLine("            {")
                .AppendLine("                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));")
                .AppendLine("            }").AppendLine("        }").AppendLine("        #endregion");
            // Collection fields start as empty collections. Together with the null-ignoring
            // setter, this means the collections are never null.
            foreach (var collection in collections)
            {
                text.AppendLine()
                    .AppendFormat("        private global::System.Collections.ObjectModel.Collection<{0}> _{1} = new System.Collections.ObjectModel.Collection<{0}>();", collection.Type, collection.Name).AppendLine();
            }

            text.AppendLine("    }");
        }

        private static void Summary(StringBuilder text, string indent, string line, string documentation)
        {
            // Documentation, when present, follows the fixed text as a second summary line.
            text.Append(indent).AppendLine("/// <summary>").Append(indent).Append("/// ").AppendLine(line);
            if (!string.IsNullOrEmpty(documentation))
            {
                text.Append(indent).Append("/// ").AppendLine(documentation);
            }

            text.Append(indent).AppendLine("/// </summary>");
        }
    }
}

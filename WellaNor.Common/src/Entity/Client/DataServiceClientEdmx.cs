using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace WellaNor.Common.Entity.Client
{
    /// <summary>
    /// Writes the data-service client (a RepositoryServiceContext with one query and AddTo method per
    /// entity set, and one change-notifying class per entity type) from the conceptual schema of an
    /// EDMX file.
    /// </summary>
    public class DataServiceClientEdmx
    {
        private readonly DataSchema schema;

        private readonly XDocument authorizationInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataServiceClientEdmx"/> class.
        /// </summary>
        /// <param name="schema">The conceptual schema.</param>
        /// <param name="authorizationInfo">The authorization store (AzMan XML) naming the application and its tasks; may be null.</param>
        public DataServiceClientEdmx(DataSchema schema, XDocument authorizationInfo)
        {
            this.schema = schema;
            this.authorizationInfo = authorizationInfo;
        }

        /// <summary>
        /// Writes the client code.
        /// </summary>
        public string TransformText()
        {
            return ClientCodeWriter.Write(this.schema, this.authorizationInfo, "WellaNor.Repository.Reposvcutil");
        }

        /// <summary>
        /// The entity container, entity sets and entity types of one conceptual (CSDL) schema.
        /// </summary>
        public class DataSchema
        {
            /// <summary>
            /// The conceptual schema element of an EDMX file (CSDL of .NET 4).
            /// </summary>
            public static readonly XName SchemaName = XName.Get("Schema", "http://schemas.microsoft.com/ado/2008/09/edm");

            /// <summary>
            /// Initializes a new instance of the <see cref="DataSchema"/> class from a CSDL schema element.
            /// </summary>
            public DataSchema(XElement schema)
            {
                XNamespace edm = schema.Name.Namespace;
                this.Namespace = (string)schema.Attribute("Namespace");
                var alias = (string)schema.Attribute("Alias");
                var container = schema.Element(edm + "EntityContainer");
                this.ContainerName = (string)container.Attribute("Name");
                this.EntitySets = container.Elements(edm + "EntitySet")
                    .Select(s => new KeyValuePair<string, string>((string)s.Attribute("Name"), LocalName((string)s.Attribute("EntityType"))))
                    .ToList();

                var ends = schema.Elements(edm + "Association")
                    .SelectMany(a => a.Elements(edm + "End").Select(e => new { Association = LocalName((string)a.Attribute("Name")), Role = (string)e.Attribute("Role"), Type = LocalName((string)e.Attribute("Type")), Many = (string)e.Attribute("Multiplicity") == "*" }))
                    .ToList();
                this.EntityTypes = schema.Elements(edm + "EntityType").Select(t => new EntityTypeInfo
                {
                    Name = (string)t.Attribute("Name"),
                    Documentation = (string)t.Element(edm + "Documentation")?.Element(edm + "Summary"),
                    Keys = t.Elements(edm + "Key").Elements(edm + "PropertyRef").Select(k => (string)k.Attribute("Name")).ToList(),
                    Properties = t.Elements(edm + "Property").Select(p => new PropertyInfo
                    {
                        Name = (string)p.Attribute("Name"),
                        Type = LocalName((string)p.Attribute("Type")),
                        Nullable = (string)p.Attribute("Nullable") != "false"
                    }).ToList(),
                    Navigations = t.Elements(edm + "NavigationProperty").Select(n =>
                    {
                        var end = ends.First(e => e.Association == LocalName((string)n.Attribute("Relationship")) && e.Role == (string)n.Attribute("ToRole"));
                        return new PropertyInfo { Name = (string)n.Attribute("Name"), Type = end.Type, IsCollection = end.Many };
                    }).ToList()
                }).ToList();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="DataSchema"/> class.
            /// </summary>
            protected internal DataSchema()
            {
            }

            /// <summary>Gets or sets the schema namespace, which is also the client namespace.</summary>
            public string Namespace { get; set; }

            /// <summary>Gets or sets the entity container name, which is the client context name.</summary>
            public string ContainerName { get; set; }

            /// <summary>Gets or sets the entity sets: set name and entity type name.</summary>
            public IList<KeyValuePair<string, string>> EntitySets { get; set; }

            /// <summary>Gets or sets the entity types.</summary>
            public IList<EntityTypeInfo> EntityTypes { get; set; }

            private static string LocalName(string qualifiedName)
            {
                return qualifiedName == null ? null : qualifiedName.Substring(qualifiedName.LastIndexOf('.') + 1);
            }
        }

        /// <summary>
        /// An entity type of the schema.
        /// </summary>
        public class EntityTypeInfo
        {
            public string Name { get; set; }

            public string Documentation { get; set; }

            public IList<string> Keys { get; set; }

            public IList<PropertyInfo> Properties { get; set; }

            public IList<PropertyInfo> Navigations { get; set; }
        }

        /// <summary>
        /// A scalar property (EDM type name) or a navigation property (target entity type name).
        /// </summary>
        public class PropertyInfo
        {
            public string Name { get; set; }

            public string Type { get; set; }

            public bool Nullable { get; set; }

            public bool IsCollection { get; set; }
        }
    }
}

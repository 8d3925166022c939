using System.Collections.Generic;
using System.Data.Metadata.Edm;
using System.Linq;
using System.Xml.Linq;

namespace WellaNor.Common.Entity.Client
{
    /// <summary>
    /// Writes the data-service client of an ObjectContext from its model metadata, in the same form
    /// as <see cref="DataServiceClientEdmx"/>: the conceptual model's namespace and container name
    /// name the client namespace and context.
    /// </summary>
    public class DataServiceClientTemplate
    {
        private readonly DataServiceClientEdmx.DataSchema schema = new DataServiceClientEdmx.DataSchema();

        private readonly XDocument authorizationInfo;

        private readonly string generatedBy;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataServiceClientTemplate"/> class.
        /// </summary>
        /// <param name="workspace">The metadata of the model (conceptual space).</param>
        /// <param name="authorizationInfo">The authorization store (AzMan XML); may be null.</param>
        /// <param name="generatedBy">The tool named in the context's GeneratedCode attribute.</param>
        public DataServiceClientTemplate(MetadataWorkspace workspace, XDocument authorizationInfo, string generatedBy)
        {
            this.authorizationInfo = authorizationInfo;
            this.generatedBy = generatedBy;
            var container = workspace.GetItems<EntityContainer>(DataSpace.CSpace).First();
            var sets = container.BaseEntitySets.OfType<EntitySet>().ToList();
            this.schema.ContainerName = container.Name;
            this.schema.Namespace = sets.Select(s => s.ElementType.NamespaceName).FirstOrDefault();
            this.schema.EntitySets = sets.Select(s => new KeyValuePair<string, string>(s.Name, s.ElementType.Name)).ToList();
            this.schema.EntityTypes = workspace.GetItems<EntityType>(DataSpace.CSpace).Select(t => new DataServiceClientEdmx.EntityTypeInfo
            {
                Name = t.Name,
                Documentation = t.Documentation == null ? null : t.Documentation.Summary,
                Keys = t.KeyMembers.Select(k => k.Name).ToList(),
                Properties = t.Properties.Where(p => p.DeclaringType == t).Select(p => new DataServiceClientEdmx.PropertyInfo { Name = p.Name, Type = p.TypeUsage.EdmType.Name, Nullable = p.Nullable }).ToList(),
                Navigations = t.NavigationProperties.Select(n => new DataServiceClientEdmx.PropertyInfo
                {
                    Name = n.Name,
                    Type = n.ToEndMember.GetEntityType().Name,
                    IsCollection = n.ToEndMember.RelationshipMultiplicity == RelationshipMultiplicity.Many
                }).ToList()
            }).ToList();
        }

        /// <summary>
        /// Writes the client code.
        /// </summary>
        public string TransformText()
        {
            return ClientCodeWriter.Write(this.schema, this.authorizationInfo, this.generatedBy);
        }
    }
}

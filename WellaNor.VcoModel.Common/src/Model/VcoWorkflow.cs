using System;
using System.Globalization;

namespace WellaNor.VcoModel.Common.Model
{
    /// <summary>
    /// Represents a vCO workflow and provides a set of properties and methods to access it.
    /// </summary>
    public class VcoWorkflow
    {
        /// <summary>
        /// Gets or sets the unique identifier (UUID) of the workflow.
        /// </summary>        
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets a value representing the URI of the vCO workflow.
        /// </summary>
        public Uri Href { get; set; }

        /// <summary>
        /// Gets or sets the name of the workflow.
        /// </summary>        
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the folder where the workflow resides in the vCO.
        /// </summary>        
        public string Folder { get; set; }

        /// <summary>
        /// Gets or sets the description of the workflow.
        /// </summary>        
        public string Description { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Invariant culture keeps the text the same on every machine. Href and Description are
            // left out, and a null Id, Name or Folder shows as empty, as in
            // "VcoWorkflow[Id=,Name=x,Folder=]".
            return string.Format(CultureInfo.InvariantCulture, "VcoWorkflow[Id={0},Name={1},Folder={2}]", Id, Name, Folder);
        }
    }
}

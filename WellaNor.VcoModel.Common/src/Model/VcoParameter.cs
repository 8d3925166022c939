using System;
using System.Globalization;

namespace WellaNor.VcoModel.Common.Model
{
    /// <summary>
    /// Represents an input or output parameter of a vCO workflow.
    /// </summary>
    public class VcoParameter
    {
        /// <summary>
        /// Gets or sets the name of the parameter.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the vCO type of the parameter, such as "string" or "Array/number".
        /// </summary>
        public string VcoType { get; set; }

        /// <summary>
        /// Gets or sets the vCAC type the value is held in.
        /// </summary>
        public Type ClassType { get; set; }

        /// <summary>
        /// Gets or sets the value of the parameter.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the workflow needs a value for the parameter.
        /// </summary>
        public bool Mandatory { get; set; }

        /// <summary>
        /// Checks that a mandatory parameter has a value.
        /// </summary>
        /// <exception cref="VcoException">If the parameter is mandatory and has no value.</exception>
        public void Validate()
        {
            if (Mandatory && Value == null)
            {
                throw new VcoException(string.Format(CultureInfo.CurrentCulture, VcoStrings.MandatoryParameterMissing, Name));
            }
        }
    }
}

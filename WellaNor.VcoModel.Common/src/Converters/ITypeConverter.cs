using System;
using WellaNor.VcoModel.Common.Model;

namespace WellaNor.VcoModel.Common.Converters
{
    /// <summary>
    /// Converts between a vCO model type and the vCAC model type it stands for.
    /// </summary>
    public interface ITypeConverter
    {
        /// <summary>
        /// Provides the context the converter works in.
        /// </summary>
        /// <param name="context">The context for this converter.</param>
        void SetTypeConverterContext(TypeConverterContext context);

        /// <summary>
        /// Gets the vCAC type the converter converts to.
        /// </summary>
        /// <returns>The vCAC type.</returns>
        Type VcacType();

        /// <summary>
        /// Converts a vCO object to its vCAC value.
        /// </summary>
        /// <param name="vcoValue">The vCO object.</param>
        /// <returns>The vCAC value.</returns>
        object ConvertToVcacType(VcoSdkObject vcoValue);

        /// <summary>
        /// Converts a vCAC value to its vCO object.
        /// </summary>
        /// <param name="vcacValue">The vCAC value.</param>
        /// <returns>The vCO object.</returns>
        VcoSdkObject ConvertToVcoType(object vcacValue);
    }
}
